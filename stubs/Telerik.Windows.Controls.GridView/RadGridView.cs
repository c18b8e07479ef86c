// Stand-in for the commercial grid, which no registry serves: a row per item, an editable cell per public property.
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadGridView : ItemsControl
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new StackPanel { Orientation = Orientation.Horizontal };
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            StackPanel row = (StackPanel)element;
            foreach (PropertyInfo property in item.GetType().GetProperties())
            {
                row.Children.Add(new GridViewCell(new Field(new DataRecord(item), property)));
            }
        }
    }
}
