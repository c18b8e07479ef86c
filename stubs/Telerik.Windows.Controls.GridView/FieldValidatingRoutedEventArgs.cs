// Stand-in for the commercial grid's validation arguments: the converted value and the handler's verdict.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls.GridView.Cells
{
    public class FieldValidatingRoutedEventArgs : RoutedEventArgs
    {
        public FieldValidatingRoutedEventArgs(object newValue) : base(GridViewCell.PreviewValidateEvent)
        {
            this.NewValue = newValue;
        }

        public object NewValue { get; }

        public ValidationResult ValidationResult { get; set; } = ValidationResult.ValidResult;
    }
}
