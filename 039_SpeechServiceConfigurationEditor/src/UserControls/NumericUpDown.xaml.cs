/*
 * A text box is bound two-way to NumValue and updates on every keystroke. Beside it, up and down
 * buttons step the value by one, kept inside MinValue and MaxValue.
 */
using System.Windows;
using System.Windows.Controls;

namespace SpeechServiceConfigurationEditor.Impl.UserControls
{

	/// <summary>
	/// Interaction logic for NumericUpDown.xaml
	/// </summary>
	public partial class NumericUpDown
	{

		#region Dependency Properties

		public static readonly DependencyProperty numValueProperty =
			DependencyProperty.Register("NumValue",
										typeof(int),
										typeof(NumericUpDown),
										new UIPropertyMetadata(0));

		#endregion Dependency Properties

		#region Properties
		/// <summary>
		/// These are plain fields, not dependency properties, so they cannot be bound and both
		/// start at 0. Until MaxValue is raised, the up button does nothing.
		/// </summary>
		private int minValue;
		private int maxValue;

        public int NumValue
        {
            get { return (int)GetValue(numValueProperty); }
            set { SetValue(numValueProperty, value); }
        }

        public int MinValue
        {
            set { this.minValue = value; }
            get { return this.minValue; }
        }

        public int MaxValue
        {
            get { return this.maxValue; }
            set { this.maxValue = value; }
        }
		#endregion Properties

		#region Constructors
		public NumericUpDown()
        {
            InitializeComponent();
		}
		#endregion Constructors

		#region Private Methods
		private void cmdUp_Click(object sender, RoutedEventArgs e)
        {
            // The strict comparison stops at maxValue. With maxValue 10, a value of 9 becomes 10,
            // and 10 stays 10.
            if (NumValue < this.maxValue)
            {
				NumValue++;
            }
		}

		private void cmdDown_Click(object sender, RoutedEventArgs e)
        {
            // Only the buttons check the bounds; text typed into the box is not clamped.
            if (NumValue > this.minValue)
            {
				NumValue--;
            }
		}
		#endregion Private Methods
	}
}
