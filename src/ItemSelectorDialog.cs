/*
 * A reusable Windows Forms dialog for picking an item. It lists the weapons, outfits, pets and
 * junk from ItemDB in sortable list views, and a Custom tab builds an ItemUnknown from a typed ID
 * and type. It reports the choice through the ItemSelected event. Callers set it up with
 * SetFilter, SetNoneEnable, SetManagerMode, CanSelectCount, SelectedItem and EventTag before
 * showing it. Every button, and the window's own close, ends in DoHide, which hides the form
 * rather than disposing it unless CloseDialog is true. Showing or hiding a list tab also adds or
 * removes that tab's Tag string in the custom type combo, so the combo only offers types whose tab
 * is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FSSEWinSimple
{
	public class ItemSelectorDialog : Form
	{
		/// <summary>
		/// Pressing "Select none" passes item null and count 0. The tag is whatever EventTag held
		/// when the choice was made.
		/// </summary>
		public delegate void OnItemSelected(ItemBase item, int count, object tag);

		private IContainer components;

		private Button btnCancel;

		private Button btnOK;

		private TabControl tabs;

		private TabPage tabWP;

		private DoubleBufferedListView listWeapons;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader3;

		private ColumnHeader columnHeader4;

		private ColumnHeader columnHeader5;

		private TabPage tabOF;

		private DoubleBufferedListView listOutfits;

		private ColumnHeader columnHeader6;

		private ColumnHeader columnHeader7;

		private ColumnHeader columnHeader11;

		private ColumnHeader columnHeader12;

		private ColumnHeader columnHeader13;

		private ColumnHeader columnHeader14;

		private ColumnHeader columnHeader15;

		private ColumnHeader columnHeader16;

		private ColumnHeader columnHeader17;

		private TabPage tabPT;

		private TabPage tabJK;

		private ColumnHeader columnHeader9;

		private ColumnHeader columnHeader8;

		private ColumnHeader columnHeader18;

		private ColumnHeader columnHeader10;

		private DoubleBufferedListView listPets;

		private ColumnHeader columnHeader19;

		private ColumnHeader columnHeader20;

		private ColumnHeader columnHeader30;

		private ColumnHeader columnHeader31;

		private ColumnHeader columnHeader32;

		private ColumnHeader columnHeader33;

		private DoubleBufferedListView listJunk;

		private ColumnHeader columnHeader21;

		private ColumnHeader columnHeader22;

		private Label label1;

		private NumericUpDown numCount;

		/// <summary>
		/// While false, FormClosing cancels the close and only hides the form, so the filled lists
		/// survive for the next show.
		/// </summary>
		public bool CloseDialog;

		private ItemBase _selectedItem;

		private Panel panelCount;

		private object _eventTag;

		private Button btnNone;

		private TabPage tabCustom;

		private TextBox tbID;

		private Label label2;

		private ComboBox cbCustomType;

		private Label label3;

		private Button btnClose;

		/// <summary>
		/// Holds only the four list views, not the Custom tab. It lets one selection clear the
		/// others and lets DoHide reset them all.
		/// </summary>
		private ListView[] _lists;

		public ItemBase SelectedItem
		{
			get
			{
				return this._selectedItem;
			}
			set
			{
				// Highlights the matching row by reference; an item that is not among a list's
				// Tags is stored but nothing is selected. MakeSelection sets Selected, which runs
				// listWeapons_SelectedIndexChanged and enables OK.
				this._selectedItem = value;
				if (this._selectedItem as ItemWeapon != null)
				{
					this.MakeSelection(this.listWeapons, value);
					return;
				}
				if (this._selectedItem as ItemOutfit != null)
				{
					this.MakeSelection(this.listOutfits, value);
					return;
				}
				if (this._selectedItem as ItemPet != null)
				{
					this.MakeSelection(this.listPets, value);
					return;
				}
				if (this._selectedItem as ItemJunk != null)
				{
					this.MakeSelection(this.listJunk, value);
					return;
				}
				if (this._selectedItem as ItemUnknown != null)
				{
					// Assigning the text and the combo index both fire tbID_TextChanged, which
					// rebuilds _selectedItem as a new ItemUnknown from the box and combo.
					this.tbID.SuspendLayout();
					this.tbID.Text = this._selectedItem.ID;
					this.cbCustomType.SelectedIndex = this.cbCustomType.Items.IndexOf(this._selectedItem.ItemTypeID);
					this.tbID.ResumeLayout();
					return;
				}
			}
		}

		public bool CanSelectCount
		{
			get
			{
				return this.panelCount.Visible;
			}
			set
			{
				this.panelCount.Visible = value;
			}
		}

		/// <summary>
		/// numCount is limited to 1 through 65536 in InitializeComponent. NumericUpDown throws
		/// ArgumentOutOfRangeException for a value outside that range.
		/// </summary>
		public int SelectedCount
		{
			get
			{
				return (int)this.numCount.Value;
			}
            set
            {
                this.numCount.Value = (decimal)value;
            }
		}

		public object EventTag
		{
			get
			{
				return this._eventTag;
			}
			set
			{
				this._eventTag = value;
			}
		}

		public event ItemSelectorDialog.OnItemSelected ItemSelected;

		/// <summary>
		/// Each ListViewItem keeps its item object in Tag, and the selection handlers cast it back
		/// to ItemBase. Every list starts ordered by DisplayName.
		/// </summary>
		public ItemSelectorDialog()
		{
			this.InitializeComponent();
			this._lists = new ListView[]
			{
				this.listWeapons,
				this.listOutfits,
				this.listPets,
				this.listJunk
			};
			foreach (ItemWeapon current in
				from x in ItemDB.Weapons
				orderby x.DisplayName
				select x)
			{
				ListViewItem listViewItem = new ListViewItem();
				listViewItem.Tag = current;
				listViewItem.Text = current.DisplayName;
				listViewItem.SubItems.Add(current.Rarity.ToString());
				listViewItem.SubItems.Add(current.Type.ToString());
				listViewItem.SubItems.Add(current.Tier.ToString());
				// Shown as "min - max", for example 12 and 18 give "12 - 18". This column's
				// "IntRange" tag picks the comparer mode that sorts it.
				listViewItem.SubItems.Add(string.Concat(new object[]
				{
					current.MinDamage,
					" - ",
					current.MaxDamage
				}));
				listViewItem.SubItems.Add(current.CanBeRecipe ? "Yes" : "No");
				listViewItem.SubItems.Add(current.CanBeCrafted ? "Yes" : "No");
				this.listWeapons.Items.Add(listViewItem);
			}
			foreach (ItemOutfit current2 in
				from x in ItemDB.Outfits
				orderby x.DisplayName
				select x)
			{
				ListViewItem listViewItem2 = new ListViewItem();
				listViewItem2.Tag = current2;
				listViewItem2.Text = current2.DisplayName;
				listViewItem2.SubItems.Add(current2.Rarity.ToString());
				this.AddSpecial(listViewItem2, current2, SPECIAL.Strength);
				this.AddSpecial(listViewItem2, current2, SPECIAL.Perception);
				this.AddSpecial(listViewItem2, current2, SPECIAL.Endurance);
				this.AddSpecial(listViewItem2, current2, SPECIAL.Charisma);
				this.AddSpecial(listViewItem2, current2, SPECIAL.Intelligence);
				this.AddSpecial(listViewItem2, current2, SPECIAL.Agility);
				this.AddSpecial(listViewItem2, current2, SPECIAL.Luck);
				listViewItem2.SubItems.Add(current2.CanBeRecipe ? "Yes" : "No");
				listViewItem2.SubItems.Add(current2.CanBeCrafted ? "Yes" : "No");
				this.listOutfits.Items.Add(listViewItem2);
			}
			foreach (ItemPet current3 in
				from x in ItemDB.Pets
				orderby x.DisplayName
				select x)
			{
				ListViewItem listViewItem3 = new ListViewItem();
				listViewItem3.Tag = current3;
				// Pets are ordered by DisplayName but show BaseName. Only the first buff appears,
				// so each pet must have at least one entry in Buffs.
				listViewItem3.Text = current3.BaseName;
				listViewItem3.SubItems.Add(current3.Rarity.ToString());
				listViewItem3.SubItems.Add(current3.PetType.ToString());
				listViewItem3.SubItems.Add(current3.Breed.ToString());
				listViewItem3.SubItems.Add(current3.Buffs[0].Effect.ToString());
				listViewItem3.SubItems.Add(string.Concat(new object[]
				{
					current3.Buffs[0].Min,
					" - ",
					current3.Buffs[0].Max
				}));
				this.listPets.Items.Add(listViewItem3);
			}
			foreach (ItemJunk current4 in
				from x in ItemDB.Junks
				orderby x.DisplayName
				select x)
			{
				ListViewItem listViewItem4 = new ListViewItem();
				listViewItem4.Tag = current4;
				listViewItem4.Text = current4.DisplayName;
				listViewItem4.SubItems.Add(current4.Rarity.ToString());
				this.listJunk.Items.Add(listViewItem4);
			}
			// The combo starts with four types from InitializeComponent; this picks the first when
			// none is selected.
			if (this.cbCustomType.SelectedIndex < 0)
			{
				this.cbCustomType.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Manager mode is browse-only: Close replaces OK, Cancel and None, and the count and
		/// Custom tab are hidden. SetFilter shows the Custom tab again, so calling it after this
		/// brings the tab back.
		/// </summary>
		public void SetManagerMode(bool manager)
		{
			if (manager)
			{
				this.CanSelectCount = false;
				this.btnOK.Visible = (this.btnCancel.Visible = (this.btnNone.Visible = false));
				this.btnClose.Visible = true;
				this.HideTab(this.tabCustom);
				return;
			}
			this.btnOK.Visible = (this.btnCancel.Visible = (this.btnNone.Visible = true));
			this.btnClose.Visible = false;
		}

		/// <summary>
		/// Compares Tag by reference and stops at the first match, scrolling that row to the top;
		/// with no match nothing changes.
		/// </summary>
		private void MakeSelection(ListView lv, ItemBase item)
		{
			foreach (ListViewItem listViewItem in lv.Items)
			{
				if ((object)listViewItem.Tag == (object)item)
				{
					listViewItem.Selected = true;
					lv.TopItem = listViewItem;
					break;
				}
			}
		}

		/// <summary>
		/// Leaves the cell blank when the stat is zero or below, so the S–L columns show only
		/// bonuses the outfit has.
		/// </summary>
		private void AddSpecial(ListViewItem i, ItemOutfit o, SPECIAL s)
		{
			int num = o.FindStat(s);
			if (num > 0)
			{
				i.SubItems.Add(num.ToString());
				return;
			}
			i.SubItems.Add(string.Empty);
		}

		public void SetNoneEnable(bool noneEnabled)
		{
			this.btnNone.Visible = noneEnabled;
		}

		/// <summary>
		/// Hides Custom first and shows it last, because ShowTab appends. For example, Weapons |
		/// Pets from the full set leaves the tabs Weapons, Pets, Custom and the combo Weapon, Pet.
		/// </summary>
		public void SetFilter(ItemFilter filter)
		{
			this.HideTab(this.tabCustom);
			if ((filter & ItemFilter.Weapons) == ItemFilter.Weapons)
			{
				this.ShowTab(this.tabWP);
			}
			else
			{
				this.HideTab(this.tabWP);
			}
			if ((filter & ItemFilter.Outfits) == ItemFilter.Outfits)
			{
				this.ShowTab(this.tabOF);
			}
			else
			{
				this.HideTab(this.tabOF);
			}
			if ((filter & ItemFilter.Pets) == ItemFilter.Pets)
			{
				this.ShowTab(this.tabPT);
			}
			else
			{
				this.HideTab(this.tabPT);
			}
			if ((filter & ItemFilter.Junk) == ItemFilter.Junk)
			{
				this.ShowTab(this.tabJK);
			}
			else
			{
				this.HideTab(this.tabJK);
			}
			this.ShowTab(this.tabCustom);
		}

		/// <summary>
		/// Adds only a page that is absent and appends it at the end. Pages with a Tag, the four
		/// list tabs, also restore their type in the combo. Custom has no Tag and leaves the combo
		/// alone.
		/// </summary>
		private void ShowTab(TabPage page)
		{
			if (!this.tabs.Contains(page))
			{
				this.tabs.TabPages.Add(page);
				if (page.Tag != null)
				{
					string text = (string)page.Tag;
					if (!this.cbCustomType.Items.Contains(text))
					{
						this.cbCustomType.Items.Add(text);
						if (this.cbCustomType.SelectedIndex < 0)
						{
							this.cbCustomType.SelectedIndex = ((this.cbCustomType.Items.Count > 0) ? 0 : -1);
						}
					}
				}
			}
		}

		private void HideTab(TabPage page)
		{
			if (this.tabs.Contains(page))
			{
				this.tabs.TabPages.Remove(page);
				if (page.Tag != null)
				{
					string text = (string)page.Tag;
					if (this.cbCustomType.Items.Contains(text))
					{
						bool flag = false;
						// If the removed type was the one selected, or nothing is selected, the
						// first remaining type is chosen, or -1 when the combo is now empty.
						if (this.cbCustomType.SelectedIndex == this.cbCustomType.Items.IndexOf(text))
						{
							flag = true;
						}
						this.cbCustomType.Items.Remove(text);
						if (flag || this.cbCustomType.SelectedIndex < 0)
						{
							this.cbCustomType.SelectedIndex = ((this.cbCustomType.Items.Count > 0) ? 0 : -1);
						}
					}
				}
			}
		}

		/// <summary>
		/// This also catches btnClose's Close call, so even manager mode only hides the form while
		/// CloseDialog is false.
		/// </summary>
		private void ItemSelectorDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!this.CloseDialog)
			{
				e.Cancel = true;
				this.DoHide();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cancel raises no event and clears the pick.
			this._selectedItem = null;
			this.DoHide();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this.ItemSelected != null)
			{
				// SelectedItem simply returns _selectedItem, which may be a list item or a custom
				// ItemUnknown.
				this.ItemSelected(this.SelectedItem, this.SelectedCount, this._eventTag);
			}
			this.DoHide();
		}

		private void listWeapons_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			ItemSelectorDialog.SortByColumn((ListView)sender, e.Column);
		}

		/// <summary>
		/// The column sort of the browser's lists, shared with the main window's lists.
		/// </summary>
		internal static void SortByColumn(ListView listView, int column)
		{
			// The list's Tag remembers the last sorted column. A new column starts descending and
			// repeated clicks on it toggle. DoHide sets Tag back to null.
			if (listView.Tag == null || column != (int)listView.Tag)
			{
				listView.Tag = column;
				listView.Sorting = SortOrder.Descending;
			}
			else if (listView.Sorting == SortOrder.Ascending)
			{
				listView.Sorting = SortOrder.Descending;
			}
			else
			{
				listView.Sorting = SortOrder.Ascending;
			}
			// Untagged columns compare as strings. A tag such as "Int" or "IntRange" names a
			// CompareMode. A tag that fails to parse leaves mode at the enum's zero value.
			ListViewItemComparer.CompareMode mode = ListViewItemComparer.CompareMode.String;
			string text = (string)listView.Columns[column].Tag;
			if (!string.IsNullOrEmpty(text))
			{
				Enum.TryParse<ListViewItemComparer.CompareMode>(text, out mode);
			}
			listView.Sort();
			listView.ListViewItemSorter = new ListViewItemComparer(column, listView.Sorting, mode);
		}

		private void listWeapons_SelectedIndexChanged(object sender, EventArgs e)
		{
			ListView listView = (ListView)sender;
			// Clearing another list fires this same handler for it. There the selection count is
			// zero, so _selectedItem is not touched.
			ListView[] lists = this._lists;
			for (int i = 0; i < lists.Length; i++)
			{
				ListView listView2 = lists[i];
				if (listView2 != listView)
				{
					listView2.SelectedItems.Clear();
				}
			}
			// An empty selection keeps the previous _selectedItem, so OK stays enabled with the
			// last pick.
			if (listView.SelectedItems.Count == 1)
			{
				this._selectedItem = (ItemBase)listView.SelectedItems[0].Tag;
			}
			this.btnOK.Enabled = (this._selectedItem != null);
		}

		/// <summary>
		/// Wired to all four lists as a shortcut for OK: it stores the clicked row's item, raises
		/// the event and hides.
		/// </summary>
		private void listJunk_DoubleClick(object sender, EventArgs e)
		{
			ListView listView = (ListView)sender;
			if (listView.SelectedItems.Count == 1)
			{
				this._selectedItem = (ItemBase)listView.SelectedItems[0].Tag;
				if (this.ItemSelected != null)
				{
					this.ItemSelected(this.SelectedItem, this.SelectedCount, this._eventTag);
				}
				this.DoHide();
			}
		}

		/// <summary>
		/// Resets each list to ascending by column 0, the name, and forgets the last sorted column.
		/// _selectedItem is kept, but EventTag is cleared, so callers must set it again before each
		/// show.
		/// </summary>
		private void DoHide()
		{
			ListView[] lists = this._lists;
			for (int i = 0; i < lists.Length; i++)
			{
				ListView listView = lists[i];
				listView.SelectedItems.Clear();
				listView.TopItem = null;
				listView.Tag = null;
				listView.Sorting = SortOrder.Descending;
				listView.ListViewItemSorter = new ListViewItemComparer(0, SortOrder.Ascending, ListViewItemComparer.CompareMode.String);
				listView.Sort();
			}
			this._eventTag = null;
			base.Hide();
		}

		private void listWeapons_MouseHover(object sender, EventArgs e)
		{
			((ListView)sender).Focus();
		}

		private void btnNone_Click(object sender, EventArgs e)
		{
			if (this.ItemSelected != null)
			{
				// Count is always 0 here, whatever numCount shows.
				this.ItemSelected(null, 0, this._eventTag);
			}
			this.DoHide();
		}

		/// <summary>
		/// Uses the combo's type string and the ID text, so "Pet" with "abc" becomes new
		/// ItemUnknown("Pet", "abc"). An empty ID or no type clears the pick and disables OK.
		/// </summary>
		private void tbID_TextChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.tbID.Text) || this.cbCustomType.SelectedIndex < 0)
			{
				this._selectedItem = null;
				this.btnOK.Enabled = false;
				return;
			}
			this._selectedItem = new ItemUnknown((string)this.cbCustomType.Items[this.cbCustomType.SelectedIndex], this.tbID.Text);
			this.btnOK.Enabled = true;
		}

		private void tbID_KeyPress(object sender, KeyPressEventArgs e)
		{
			// KeyPress fires before the text changes, so this pass sees the old text. The
			// TextChanged that follows sees the new text.
			this.tbID_TextChanged(sender, e);
		}

		private void cbCustomType_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.tbID_TextChanged(sender, e);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The tab Tags "Weapon", "Outfit", "Pet" and "Junk" must match the combo's entries,
		/// because ShowTab and HideTab look them up by text. Column Tags "Int" and "IntRange"
		/// choose the comparer mode in SortByColumn. OK and Close share one location, and
		/// SetManagerMode shows only one of them.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancel = new Button();
			this.btnOK = new Button();
			this.tabs = new TabControl();
			this.tabWP = new TabPage();
			this.tabOF = new TabPage();
			this.tabPT = new TabPage();
			this.tabJK = new TabPage();
			this.tabCustom = new TabPage();
			this.cbCustomType = new ComboBox();
			this.label3 = new Label();
			this.tbID = new TextBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.numCount = new NumericUpDown();
			this.panelCount = new Panel();
			this.btnNone = new Button();
			this.btnClose = new Button();
			this.listWeapons = new DoubleBufferedListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.columnHeader5 = new ColumnHeader();
			this.columnHeader10 = new ColumnHeader();
			this.columnHeader18 = new ColumnHeader();
			this.listOutfits = new DoubleBufferedListView();
			this.columnHeader6 = new ColumnHeader();
			this.columnHeader7 = new ColumnHeader();
			this.columnHeader11 = new ColumnHeader();
			this.columnHeader12 = new ColumnHeader();
			this.columnHeader13 = new ColumnHeader();
			this.columnHeader14 = new ColumnHeader();
			this.columnHeader15 = new ColumnHeader();
			this.columnHeader16 = new ColumnHeader();
			this.columnHeader17 = new ColumnHeader();
			this.columnHeader8 = new ColumnHeader();
			this.columnHeader9 = new ColumnHeader();
			this.listPets = new DoubleBufferedListView();
			this.columnHeader19 = new ColumnHeader();
			this.columnHeader20 = new ColumnHeader();
			this.columnHeader30 = new ColumnHeader();
			this.columnHeader31 = new ColumnHeader();
			this.columnHeader32 = new ColumnHeader();
			this.columnHeader33 = new ColumnHeader();
			this.listJunk = new DoubleBufferedListView();
			this.columnHeader21 = new ColumnHeader();
			this.columnHeader22 = new ColumnHeader();
			this.tabs.SuspendLayout();
			this.tabWP.SuspendLayout();
			this.tabOF.SuspendLayout();
			this.tabPT.SuspendLayout();
			this.tabJK.SuspendLayout();
			this.tabCustom.SuspendLayout();
			this.numCount.BeginInit();
			this.panelCount.SuspendLayout();
			base.SuspendLayout();
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.Location = new Point(591, 511);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(136, 36);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOK.Enabled = false;
			this.btnOK.Location = new Point(733, 511);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(136, 36);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.tabs.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top);
			this.tabs.Controls.Add(this.tabWP);
			this.tabs.Controls.Add(this.tabOF);
			this.tabs.Controls.Add(this.tabPT);
			this.tabs.Controls.Add(this.tabJK);
			this.tabs.Controls.Add(this.tabCustom);
			this.tabs.Location = new Point(0, 0);
			this.tabs.Name = "tabs";
			this.tabs.SelectedIndex = 0;
			this.tabs.Size = new Size(880, 495);
			this.tabs.TabIndex = 5;
			this.tabWP.Controls.Add(this.listWeapons);
			this.tabWP.Location = new Point(4, 27);
			this.tabWP.Name = "tabWP";
			this.tabWP.Padding = new Padding(3);
			this.tabWP.Size = new Size(872, 464);
			this.tabWP.TabIndex = 0;
			this.tabWP.Tag = "Weapon";
			this.tabWP.Text = "Weapons";
			this.tabWP.UseVisualStyleBackColor = true;
			this.tabOF.Controls.Add(this.listOutfits);
			this.tabOF.Location = new Point(4, 27);
			this.tabOF.Name = "tabOF";
			this.tabOF.Padding = new Padding(3);
			this.tabOF.Size = new Size(872, 464);
			this.tabOF.TabIndex = 1;
			this.tabOF.Tag = "Outfit";
			this.tabOF.Text = "Outfits";
			this.tabOF.UseVisualStyleBackColor = true;
			this.tabPT.Controls.Add(this.listPets);
			this.tabPT.Location = new Point(4, 27);
			this.tabPT.Name = "tabPT";
			this.tabPT.Size = new Size(872, 464);
			this.tabPT.TabIndex = 2;
			this.tabPT.Tag = "Pet";
			this.tabPT.Text = "Pets";
			this.tabPT.UseVisualStyleBackColor = true;
			this.tabJK.Controls.Add(this.listJunk);
			this.tabJK.Location = new Point(4, 27);
			this.tabJK.Name = "tabJK";
			this.tabJK.Size = new Size(872, 464);
			this.tabJK.TabIndex = 3;
			this.tabJK.Tag = "Junk";
			this.tabJK.Text = "Junk";
			this.tabJK.UseVisualStyleBackColor = true;
			this.tabCustom.Controls.Add(this.cbCustomType);
			this.tabCustom.Controls.Add(this.label3);
			this.tabCustom.Controls.Add(this.tbID);
			this.tabCustom.Controls.Add(this.label2);
			this.tabCustom.Location = new Point(4, 22);
			this.tabCustom.Name = "tabCustom";
			this.tabCustom.Size = new Size(872, 469);
			this.tabCustom.TabIndex = 4;
			this.tabCustom.Text = "Custom";
			this.tabCustom.UseVisualStyleBackColor = true;
			this.cbCustomType.FormattingEnabled = true;
			this.cbCustomType.Items.AddRange(new object[]
			{
				"Weapon",
				"Outfit",
				"Pet",
				"Junk"
			});
			this.cbCustomType.Location = new Point(61, 48);
			this.cbCustomType.Name = "cbCustomType";
			this.cbCustomType.Size = new Size(288, 26);
			this.cbCustomType.TabIndex = 3;
			this.cbCustomType.SelectedIndexChanged += new EventHandler(this.cbCustomType_SelectedIndexChanged);
			this.label3.AutoSize = true;
			this.label3.Location = new Point(14, 52);
			this.label3.Name = "label3";
			this.label3.Size = new Size(44, 18);
			this.label3.TabIndex = 2;
			this.label3.Text = "Type:";
			this.tbID.Location = new Point(61, 18);
			this.tbID.Name = "tbID";
			this.tbID.Size = new Size(288, 24);
			this.tbID.TabIndex = 1;
			this.tbID.TextChanged += new EventHandler(this.tbID_TextChanged);
			this.tbID.KeyPress += new KeyPressEventHandler(this.tbID_KeyPress);
			this.label2.AutoSize = true;
			this.label2.Location = new Point(32, 21);
			this.label2.Name = "label2";
			this.label2.Size = new Size(26, 18);
			this.label2.TabIndex = 0;
			this.label2.Text = "ID:";
			this.label1.AutoSize = true;
			this.label1.Location = new Point(3, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(63, 18);
			this.label1.TabIndex = 6;
			this.label1.Text = "Amount:";
			this.numCount.Location = new Point(70, 6);
			this.numCount.Maximum = new decimal(new int[]
			{
				65536,
				0,
				0,
				0
			});
			this.numCount.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.numCount.Name = "numCount";
			this.numCount.Size = new Size(152, 24);
			this.numCount.TabIndex = 7;
			this.numCount.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.panelCount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.panelCount.Controls.Add(this.label1);
			this.panelCount.Controls.Add(this.numCount);
			this.panelCount.Location = new Point(12, 511);
			this.panelCount.Name = "panelCount";
			this.panelCount.Size = new Size(245, 36);
			this.panelCount.TabIndex = 8;
			this.btnNone.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnNone.Location = new Point(449, 511);
			this.btnNone.Name = "btnNone";
			this.btnNone.Size = new Size(136, 36);
			this.btnNone.TabIndex = 9;
			this.btnNone.Text = "Select none";
			this.btnNone.UseVisualStyleBackColor = true;
			this.btnNone.Visible = false;
			this.btnNone.Click += new EventHandler(this.btnNone_Click);
			this.btnClose.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnClose.Location = new Point(733, 511);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(136, 36);
			this.btnClose.TabIndex = 10;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Visible = false;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.listWeapons.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4,
				this.columnHeader5,
				this.columnHeader10,
				this.columnHeader18
			});
			this.listWeapons.Dock = DockStyle.Fill;
			this.listWeapons.FullRowSelect = true;
			this.listWeapons.GridLines = true;
			this.listWeapons.HideSelection = false;
			this.listWeapons.Location = new Point(3, 3);
			this.listWeapons.MultiSelect = false;
			this.listWeapons.Name = "listWeapons";
			this.listWeapons.Size = new Size(866, 458);
			this.listWeapons.TabIndex = 0;
			this.listWeapons.UseCompatibleStateImageBehavior = false;
			this.listWeapons.View = View.Details;
			this.listWeapons.ColumnClick += new ColumnClickEventHandler(this.listWeapons_ColumnClick);
			this.listWeapons.SelectedIndexChanged += new EventHandler(this.listWeapons_SelectedIndexChanged);
			this.listWeapons.DoubleClick += new EventHandler(this.listJunk_DoubleClick);
			this.listWeapons.MouseHover += new EventHandler(this.listWeapons_MouseHover);
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 220;
			this.columnHeader2.Text = "Rarity";
			this.columnHeader2.Width = 100;
			this.columnHeader3.Text = "Type";
			this.columnHeader3.Width = 100;
			this.columnHeader4.Tag = "Int";
			this.columnHeader4.Text = "Tier";
			this.columnHeader4.Width = 120;
			this.columnHeader5.Tag = "IntRange";
			this.columnHeader5.Text = "Damage";
			this.columnHeader5.Width = 120;
			this.columnHeader10.Text = "Has recipe?";
			this.columnHeader10.Width = 100;
			this.columnHeader18.Text = "Craftable?";
			this.columnHeader18.Width = 100;
			this.listOutfits.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader6,
				this.columnHeader7,
				this.columnHeader11,
				this.columnHeader12,
				this.columnHeader13,
				this.columnHeader14,
				this.columnHeader15,
				this.columnHeader16,
				this.columnHeader17,
				this.columnHeader8,
				this.columnHeader9
			});
			this.listOutfits.Dock = DockStyle.Fill;
			this.listOutfits.FullRowSelect = true;
			this.listOutfits.GridLines = true;
			this.listOutfits.HideSelection = false;
			this.listOutfits.Location = new Point(3, 3);
			this.listOutfits.MultiSelect = false;
			this.listOutfits.Name = "listOutfits";
			this.listOutfits.Size = new Size(866, 458);
			this.listOutfits.TabIndex = 1;
			this.listOutfits.UseCompatibleStateImageBehavior = false;
			this.listOutfits.View = View.Details;
			this.listOutfits.ColumnClick += new ColumnClickEventHandler(this.listWeapons_ColumnClick);
			this.listOutfits.SelectedIndexChanged += new EventHandler(this.listWeapons_SelectedIndexChanged);
			this.listOutfits.DoubleClick += new EventHandler(this.listJunk_DoubleClick);
			this.listOutfits.MouseHover += new EventHandler(this.listWeapons_MouseHover);
			this.columnHeader6.Text = "Name";
			this.columnHeader6.Width = 220;
			this.columnHeader7.Text = "Rarity";
			this.columnHeader7.Width = 100;
			this.columnHeader11.Tag = "Int";
			this.columnHeader11.Text = "S";
			this.columnHeader11.Width = 30;
			this.columnHeader12.Tag = "Int";
			this.columnHeader12.Text = "P";
			this.columnHeader12.Width = 30;
			this.columnHeader13.Tag = "Int";
			this.columnHeader13.Text = "E";
			this.columnHeader13.Width = 30;
			this.columnHeader14.Tag = "Int";
			this.columnHeader14.Text = "C";
			this.columnHeader14.Width = 30;
			this.columnHeader15.Tag = "Int";
			this.columnHeader15.Text = "I";
			this.columnHeader15.Width = 30;
			this.columnHeader16.Tag = "Int";
			this.columnHeader16.Text = "A";
			this.columnHeader16.Width = 30;
			this.columnHeader17.Tag = "Int";
			this.columnHeader17.Text = "L";
			this.columnHeader17.Width = 30;
			this.columnHeader8.Text = "Has recipe?";
			this.columnHeader8.Width = 100;
			this.columnHeader9.Text = "Craftable?";
			this.columnHeader9.Width = 100;
			this.listPets.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader19,
				this.columnHeader20,
				this.columnHeader30,
				this.columnHeader31,
				this.columnHeader32,
				this.columnHeader33
			});
			this.listPets.Dock = DockStyle.Fill;
			this.listPets.FullRowSelect = true;
			this.listPets.GridLines = true;
			this.listPets.HideSelection = false;
			this.listPets.Location = new Point(0, 0);
			this.listPets.MultiSelect = false;
			this.listPets.Name = "listPets";
			this.listPets.Size = new Size(872, 464);
			this.listPets.TabIndex = 2;
			this.listPets.UseCompatibleStateImageBehavior = false;
			this.listPets.View = View.Details;
			this.listPets.ColumnClick += new ColumnClickEventHandler(this.listWeapons_ColumnClick);
			this.listPets.SelectedIndexChanged += new EventHandler(this.listWeapons_SelectedIndexChanged);
			this.listPets.DoubleClick += new EventHandler(this.listJunk_DoubleClick);
			this.listPets.MouseHover += new EventHandler(this.listWeapons_MouseHover);
			this.columnHeader19.Text = "Name";
			this.columnHeader19.Width = 220;
			this.columnHeader20.Text = "Rarity";
			this.columnHeader20.Width = 100;
			this.columnHeader30.Text = "Type";
			this.columnHeader30.Width = 100;
			this.columnHeader31.Text = "Breed";
			this.columnHeader31.Width = 100;
			this.columnHeader32.Text = "Bonus";
			this.columnHeader32.Width = 200;
			this.columnHeader33.Tag = "IntRange";
			this.columnHeader33.Text = "Bonus value";
			this.columnHeader33.Width = 100;
			this.listJunk.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader21,
				this.columnHeader22
			});
			this.listJunk.Dock = DockStyle.Fill;
			this.listJunk.FullRowSelect = true;
			this.listJunk.GridLines = true;
			this.listJunk.HideSelection = false;
			this.listJunk.Location = new Point(0, 0);
			this.listJunk.MultiSelect = false;
			this.listJunk.Name = "listJunk";
			this.listJunk.Size = new Size(872, 464);
			this.listJunk.TabIndex = 3;
			this.listJunk.UseCompatibleStateImageBehavior = false;
			this.listJunk.View = View.Details;
			this.listJunk.ColumnClick += new ColumnClickEventHandler(this.listWeapons_ColumnClick);
			this.listJunk.SelectedIndexChanged += new EventHandler(this.listWeapons_SelectedIndexChanged);
			this.listJunk.DoubleClick += new EventHandler(this.listJunk_DoubleClick);
			this.listJunk.MouseHover += new EventHandler(this.listWeapons_MouseHover);
			this.columnHeader21.Text = "Name";
			this.columnHeader21.Width = 220;
			this.columnHeader22.Text = "Rarity";
			this.columnHeader22.Width = 100;
			base.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(881, 559);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.btnNone);
			base.Controls.Add(this.panelCount);
			base.Controls.Add(this.tabs);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			base.Name = "ItemSelectorDialog";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Item browser";
			base.FormClosing += new FormClosingEventHandler(this.ItemSelectorDialog_FormClosing);
			this.tabs.ResumeLayout(false);
			this.tabWP.ResumeLayout(false);
			this.tabOF.ResumeLayout(false);
			this.tabPT.ResumeLayout(false);
			this.tabJK.ResumeLayout(false);
			this.tabCustom.ResumeLayout(false);
			this.tabCustom.PerformLayout();
			this.numCount.EndInit();
			this.panelCount.ResumeLayout(false);
			this.panelCount.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
