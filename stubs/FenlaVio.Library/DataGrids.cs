// Stand-in for the outside helper library FenlaVio.Library (FenlaVio.Library and
// FenlaVio.Library.DataGridAdapting): showing lists of objects in a Windows Forms DataGrid, as a
// DataTable whose columns come from the properties marked [ShowInDataGrid], or as a bindable list
// with chosen, display-named columns. Only the members that the project calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace FenlaVio.Library
{
    /// <summary>
    /// A DataTable shown in a DataGrid, one row per added object, one column per property marked
    /// [ShowInDataGrid], headed by its display name, with the widths and formats of its attributes.
    /// </summary>
    public class DataTableHlp
    {
        private readonly DataTable table;
        private readonly PropertyInfo[] properties;

        public DataTableHlp(Type rowType, string tableName, DataGrid grid)
        {
            table = new DataTable(tableName);
            ArrayList shown = new ArrayList();
            DataGridTableStyle style = new DataGridTableStyle();
            style.MappingName = tableName;
            foreach (PropertyInfo pi in rowType.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (!pi.IsDefined(typeof(ShowInDataGridAttribute), true))
                    continue;
                shown.Add(pi);
                DataColumn column = table.Columns.Add(pi.Name, pi.PropertyType);
                column.Caption = DisplayNameAttribute.GetName(pi);

                DataGridTextBoxColumn gridColumn = new DataGridTextBoxColumn();
                gridColumn.MappingName = pi.Name;
                gridColumn.HeaderText = column.Caption;
                gridColumn.ReadOnly = true;
                ColumnWidthAttribute width = (ColumnWidthAttribute)Attribute.GetCustomAttribute(pi, typeof(ColumnWidthAttribute), true);
                if (width != null)
                    gridColumn.Width = width.Width;
                DisplayFormatAttribute format = (DisplayFormatAttribute)Attribute.GetCustomAttribute(pi, typeof(DisplayFormatAttribute), true);
                if (format != null)
                    gridColumn.Format = format.Format;
                style.GridColumnStyles.Add(gridColumn);
            }
            properties = (PropertyInfo[])shown.ToArray(typeof(PropertyInfo));
            if (grid != null)
            {
                grid.TableStyles.Add(style);
                grid.DataSource = table;
            }
        }

        /// <summary>Above this count the oldest rows are dropped down to RowsMinimum; 0 means no limit.</summary>
        public int RowsMaximum;
        public int RowsMinimum;

        public DataTable DataTable
        {
            get { return table; }
        }

        public void AddRow(object item)
        {
            DataRow row = table.NewRow();
            foreach (PropertyInfo pi in properties)
                row[pi.Name] = pi.GetValue(item, null) ?? DBNull.Value;
            table.Rows.Add(row);
            if (RowsMaximum > 0 && table.Rows.Count > RowsMaximum)
                while (table.Rows.Count > RowsMinimum)
                    table.Rows.RemoveAt(0);
        }

        public void Clear()
        {
            table.Rows.Clear();
        }
    }
}

namespace FenlaVio.Library.DataGridAdapting
{
    /// <summary>Descriptor of a real property of a type, named by its display name, so that a grid heads the column with it.</summary>
    public class RealPropertyDescriptor : PropertyDescriptor
    {
        private readonly PropertyInfo property;

        public RealPropertyDescriptor(PropertyInfo property)
            : base(DisplayNameAttribute.GetName(property), (Attribute[])property.GetCustomAttributes(typeof(Attribute), true))
        {
            this.property = property;
        }

        /// <summary>One descriptor for each public readable instance property of the type.</summary>
        public static PropertyDescriptor[] CreateDescriptors(Type type)
        {
            ArrayList result = new ArrayList();
            foreach (PropertyInfo pi in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
                if (pi.CanRead && pi.GetIndexParameters().Length == 0)
                    result.Add(new RealPropertyDescriptor(pi));
            return (PropertyDescriptor[])result.ToArray(typeof(PropertyDescriptor));
        }

        public override Type ComponentType { get { return property.DeclaringType; } }
        public override Type PropertyType { get { return property.PropertyType; } }
        public override bool IsReadOnly { get { return !property.CanWrite; } }
        public override bool CanResetValue(object component) { return false; }
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) { return false; }
        public override object GetValue(object component) { return property.GetValue(component, null); }
        public override void SetValue(object component, object value) { property.SetValue(component, value, null); }
    }

    public class DataGridCollectionOptions
    {
        public DataGridCollectionOptions(IList list)
        {
            List = list;
        }

        public IList List;
        /// <summary>The columns to show.</summary>
        public PropertyDescriptor[] Columns;
        /// <summary>Display names of the columns in the order shown; the others follow.</summary>
        public string[] DisplayNamesOrder;
    }

    /// <summary>A read-only bindable view of a list with the columns of its options.</summary>
    public class DataGridCollection : IBindingList, ITypedList
    {
        private readonly DataGridCollectionOptions options;
        private readonly PropertyDescriptorCollection columns;

        public DataGridCollection(DataGridCollectionOptions options)
        {
            this.options = options;
            ArrayList ordered = new ArrayList();
            ArrayList rest = new ArrayList(options.Columns ?? new PropertyDescriptor[0]);
            if (options.DisplayNamesOrder != null)
                foreach (string name in options.DisplayNamesOrder)
                    foreach (PropertyDescriptor pd in rest)
                        if (pd.DisplayName == name)
                        {
                            ordered.Add(pd);
                            rest.Remove(pd);
                            break;
                        }
            ordered.AddRange(rest);
            columns = new PropertyDescriptorCollection((PropertyDescriptor[])ordered.ToArray(typeof(PropertyDescriptor)));
        }

        /// <summary>Tells the grid that every row may have changed.</summary>
        public void FireChangeAllData()
        {
            if (ListChanged != null)
                ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public event ListChangedEventHandler ListChanged;

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) { return columns; }
        public string GetListName(PropertyDescriptor[] listAccessors) { return ""; }

        public int Count { get { return options.List.Count; } }
        public object this[int index] { get { return options.List[index]; } set { throw new NotSupportedException(); } }
        public IEnumerator GetEnumerator() { return options.List.GetEnumerator(); }
        public void CopyTo(Array array, int index) { options.List.CopyTo(array, index); }
        public bool IsSynchronized { get { return false; } }
        public object SyncRoot { get { return options.List.SyncRoot; } }
        public bool IsReadOnly { get { return true; } }
        public bool IsFixedSize { get { return true; } }
        public bool Contains(object value) { return options.List.Contains(value); }
        public int IndexOf(object value) { return options.List.IndexOf(value); }
        public int Add(object value) { throw new NotSupportedException(); }
        public void Clear() { throw new NotSupportedException(); }
        public void Insert(int index, object value) { throw new NotSupportedException(); }
        public void Remove(object value) { throw new NotSupportedException(); }
        public void RemoveAt(int index) { throw new NotSupportedException(); }

        public bool AllowNew { get { return false; } }
        public bool AllowEdit { get { return false; } }
        public bool AllowRemove { get { return false; } }
        public bool SupportsChangeNotification { get { return true; } }
        public bool SupportsSearching { get { return false; } }
        public bool SupportsSorting { get { return false; } }
        public bool IsSorted { get { return false; } }
        public PropertyDescriptor SortProperty { get { return null; } }
        public ListSortDirection SortDirection { get { return ListSortDirection.Ascending; } }
        public object AddNew() { throw new NotSupportedException(); }
        public void AddIndex(PropertyDescriptor property) { }
        public void RemoveIndex(PropertyDescriptor property) { }
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        public int Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        public void RemoveSort() { }
    }
}
