/*
 * Stores a data point's Y value and bubble size and raises PropertyChanged when either changes, so
 * subscribers can refresh; setters skip notifying when the value is unchanged.
 */
using System.ComponentModel;

namespace WpfApplication1
{
    public class ChartData : INotifyPropertyChanged
    {
        private double yValue;
        public double YValue
        {
            get { return yValue; }
            set
            {
                // NaN never equals itself, so assigning NaN over NaN still passes this check and
                // raises the event.
                if (yValue != value)
                {
                    yValue = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("YValue"));
                }
            }
        }

        private double bubbleSize;
        public double BubbleSize
        {
            get { return bubbleSize; }
            set
            {
                if (bubbleSize != value)
                {
                    bubbleSize = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("BubbleSize"));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            // With no subscribers the event is null, and invoking it would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }
    }
}
