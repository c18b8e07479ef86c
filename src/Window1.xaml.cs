/*
 * Shows three Person rows in a Telerik grid and checks each edited age before it is accepted. The
 * PreviewValidate handler puts the proposed value into the row's Person, asks Validate, restores
 * the old age, then reports the result to the grid and in a status text.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls;
using System.Windows;
namespace BusinessObjectValidation
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            // Must run after InitializeComponent, which creates radGridView.
            InitializeData();
        }
        void InitializeData()
        {
            List<Person> data = new List<Person>
            {
                new Person() {Name = "Jame", City = "London", Age=45},
                new Person() { Name = "Michael", City = "Berlin", Age=32 },
                new Person() { Name = "Paul", City = "Paris", Age =36}
            };

            this.radGridView.ItemsSource = data;
        }

        void radGridView_PreviewValidate(object sender, Telerik.Windows.Controls.GridView.Cells.FieldValidatingRoutedEventArgs e)
        {
                bool isValid=true;
                GridViewCell cell =  (GridViewCell)e.OriginalSource;
                Person p = (Person)(cell.Field.Record as Telerik.Windows.Data.DataRecord).Data;
                int age = p.Age;
                // Only int values are tried; any other value leaves the current age to be judged.
                // Editing Paul to 25 makes Validate return false.
                if (e.NewValue is int)
                    p.Age = (int)e.NewValue;
                isValid=p.Validate();                
                // Restores the saved age so the check leaves the Person unchanged.
                p.Age = age;
                e.ValidationResult = new System.Windows.Controls.ValidationResult(isValid,null);

                if (!e.ValidationResult.IsValid)
                    this.errorMessage.Text = "Invalid Value endtered!";
                else
                    this.errorMessage.Text = "Operation completed successfully";
        }

    }

    public class Person
    {
        public string Name
        {
            get;
            set;
        }

        public string City
        {
            get;
            set;
        }

        public int Age
        {
            get;
            set;
        }

        /// <summary>
        /// Only Age counts: 30 fails and 31 passes.
        /// </summary>
        public bool Validate()
        {
            return Age > 30;
        }
    }
}
