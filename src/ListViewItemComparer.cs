/*
 * Orders ListView rows by the text of one column, read as whole numbers, as min-max ranges or as
 * plain strings, as chosen when the comparer is built. Compare tries the chosen numeric reading
 * first and drops to a culture-sensitive string comparison whenever a cell doesn't parse, so mixed
 * columns still sort. Every branch flips its sign last when the order is Descending; any other
 * SortOrder sorts as ascending.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;




namespace FSSEWinSimple
{
    class ListViewItemComparer : IComparer
    {
        public enum CompareMode
        {
            String,
            Int,
            IntRange
        }

        /// <summary>
        /// Index into SubItems; it must exist in every row compared, since the indexer throws
        /// otherwise.
        /// </summary>
        private int col;
        private SortOrder order;
        private CompareMode _comp;

        public ListViewItemComparer(int column, SortOrder order, CompareMode comp)
        {
            col = column;
            this.order = order;
            _comp = comp;
        }

        public int Compare(object x, object y)
        {
            // The initial -1 is never returned; each path assigns returnVal before returning.
            int returnVal = -1;
            switch (_comp)
            {
                case CompareMode.Int:
                    {
                        string modX = ((ListViewItem)x).SubItems[col].Text;
                        if (String.IsNullOrEmpty(modX))
                        {
                            // Empty cells count as zero, so blank rows sort with the zeros instead
                            // of falling back to text.
                            modX = "0";
                        }
                        string modY = ((ListViewItem)y).SubItems[col].Text;
                        if (String.IsNullOrEmpty(modY))
                        {
                            modY = "0";
                        }
                        int xVal, yVal;
                        // If either cell is not a whole number, both fall through to the string
                        // comparison below.
                        if (Int32.TryParse(modX, out xVal) && Int32.TryParse(modY, out yVal))
                        {
                            // A smaller x gives 1, so ascending puts larger numbers first: 3
                            // against 7 yields 1, placing the 7 row ahead.
                            if (xVal == yVal)
                                returnVal = 0;
                            else if (xVal < yVal)
                                returnVal = 1;
                            else
                                returnVal = -1;
                            if (order == SortOrder.Descending)
                                returnVal *= -1;
                            return returnVal;
                        }                        
                    }
                    break;
                case CompareMode.IntRange:
                    {
                        string textX = ((ListViewItem)x).SubItems[col].Text;
                        if (String.IsNullOrEmpty(textX))
                        {
                            // Blank cells become the range 0 to 0.
                            textX = "0-0";
                        }
                        string textY = ((ListViewItem)y).SubItems[col].Text;
                        if (String.IsNullOrEmpty(textY))
                        {
                            textY = "0-0";
                        }
                        string[] modX = textX.Split(new char[] { '-' });
                        string[] modY = textY.Split(new char[] { '-' });

                        // A cell with no dash or more than one, such as "-1-5", splits into other
                        // than two parts and goes to the string comparison.
                        if (modX.Length == 2 && modY.Length == 2)
                        {
                            float xValMin = 0;
                            float yValMin = 0;
                            float xValMax = 0;
                            float yValMax = 0;
                            // Commas are swapped for dots before parsing with the invariant culture,
                            // so "1.5-3" and "1,5-3" both read as 1.5 to 3 in any culture.
                            if (float.TryParse(modX[0].Replace(',', '.').Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out xValMin) 
                                && float.TryParse(modX[1].Replace(',', '.').Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out xValMax) 
                                && float.TryParse(modY[0].Replace(',', '.').Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out yValMin)
                                && float.TryParse(modY[1].Replace(',', '.').Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out yValMax))
                            {
                               
                                // Rows sort on the minimum first, then on the maximum, larger
                                // first. Equal ranges compare as equal.
                                if (xValMin == yValMin)
                                {
                                    // Example: "2-5" against "2-8" has equal minimums, and 5 < 8
                                    // gives 1, so "2-8" comes first in ascending order.
                                    returnVal = xValMax == yValMax ? 0 : xValMax > yValMax? -1 : 1;
                                }
                                else
                                {
                                    returnVal = xValMin > yValMin ? -1 : 1; 
                                }
                                    
                                if (order == SortOrder.Descending)
                                    returnVal *= -1;
                                return returnVal;
                            }
                        }
                    }
                    break;
            }
            // The fallback compares the raw cell text, not the zero defaults, with the current
            // culture's rules.
            returnVal = String.Compare(((ListViewItem)x).SubItems[col].Text,
                            ((ListViewItem)y).SubItems[col].Text);

            if (order == SortOrder.Descending)
                returnVal *= -1;
            return returnVal;
        }
    }
}
