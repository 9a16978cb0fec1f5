namespace FSSEWinSimple
{
    /// <summary>
    /// An entry of the completed quests list; Name stays null for a quest the catalogue does not
    /// name.
    /// </summary>
    class QuestListItemEntry
    {
        public string ID;
        public string Name;

        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) ? ID : Name + " (" + ID + ")";
        }
    }
}
