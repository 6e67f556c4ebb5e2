using System.ComponentModel;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;

namespace SpExec.Controls.Wpf.Common.ViewModels
{
    /// <summary>
    /// The level of an audio signal, shown by a volume indicator.
    /// </summary>
    public class VolumeVM : ObservableObject
    {
        public static readonly PropertyChangedEventArgs _ValueChangedArgs = CreateArgs<VolumeVM>(o => o.Value);

        private double _value;

        [NotNotifyProperty]
        public VolumeChannel Channel { get; set; }

        public double Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    _value = value;
                    RaisePropertyChanged(_ValueChangedArgs);
                }
            }
        }
    }
}
