// Stand-in for the commercial grid's cell: when the user leaves it with changed text, it raises
// PreviewValidate with the converted value and writes the value to the item only if it is valid.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView.Cells;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls.GridView
{
    /// <summary>
    /// In this stub the cell is a TextBox that validates and writes its text to the item on losing
    /// focus, unlike Telerik's cell, which is not a TextBox.
    /// </summary>
    public class GridViewCell : TextBox
    {
        public static readonly RoutedEvent PreviewValidateEvent = EventManager.RegisterRoutedEvent(
            "PreviewValidate", RoutingStrategy.Bubble, typeof(EventHandler<FieldValidatingRoutedEventArgs>), typeof(GridViewCell));

        public GridViewCell(Field field)
        {
            this.Field = field;
            this.ShowValue();
        }

        public Field Field { get; }

        public static void AddPreviewValidateHandler(DependencyObject element, EventHandler<FieldValidatingRoutedEventArgs> handler)
        {
            ((UIElement)element).AddHandler(PreviewValidateEvent, handler);
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            PropertyInfo property = this.Field.Property;
            object item = this.Field.Record.Data;
            object value = null;
            try
            {
                value = Convert.ChangeType(this.Text, property.PropertyType);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
            }
            if (value != null && this.Text != Convert.ToString(property.GetValue(item, null)))
            {
                FieldValidatingRoutedEventArgs args = new FieldValidatingRoutedEventArgs(value);
                this.RaiseEvent(args);
                if (args.ValidationResult.IsValid)
                {
                    property.SetValue(item, value, null);
                }
            }
            this.ShowValue();
        }

        private void ShowValue()
        {
            this.Text = Convert.ToString(this.Field.Property.GetValue(this.Field.Record.Data, null));
        }
    }
}
