// Replacement of the commercial WinForms control suite (no registry serves it): the drop-down
// lists, on System.Windows.Forms list controls, showing the items that are put in them.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadListDataItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() { return Text; }
    }

    public class RadCheckedListDataItem : RadListDataItem
    {
    }

    /// <summary>
    /// Items of a list; every change is mirrored in the shown control's own item list.
    /// </summary>
    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly IList shown;
        public RadListDataItemCollection(IList shown) { this.shown = shown; }

        /// <summary>
        /// The source is read in full before anything is added, so a failing source adds nothing.
        /// </summary>
        public void AddRange(IEnumerable<RadListDataItem> items)
        {
            foreach (var item in items.ToList())
                Add(item);
        }

        protected override void InsertItem(int index, RadListDataItem item) { base.InsertItem(index, item); shown.Insert(index, item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); shown.RemoveAt(index); }
        protected override void SetItem(int index, RadListDataItem item) { base.SetItem(index, item); shown[index] = item; }
        protected override void ClearItems() { base.ClearItems(); shown.Clear(); }
    }

    public class RadDropDownList : UserControl
    {
        private readonly ComboBox lista = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        public RadDropDownList()
        {
            Controls.Add(lista);
            Height = lista.Height;
            Items = new RadListDataItemCollection(lista.Items);
        }
        public RadListDataItemCollection Items { get; }
        public int SelectedIndex { get { return lista.SelectedIndex; } set { lista.SelectedIndex = value; } }
        public RadListDataItem SelectedItem { get { return lista.SelectedItem as RadListDataItem; } }
    }

    public class RadCheckedDropDownList : UserControl
    {
        private readonly CheckedListBox lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        public RadCheckedDropDownList()
        {
            Controls.Add(lista);
            Items = new RadListDataItemCollection(lista.Items);
        }
        public RadListDataItemCollection Items { get; }
    }
}
