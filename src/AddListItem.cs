/*
 * A bindable list entry holding a display text, a value string and a checked flag, raising
 * PropertyChanged each time any of them is set so bound views can refresh. Each setter stores its
 * field, then passes the matching name constant to OnPropertyChanged. The event fires on every
 * assignment, even when the new value equals the old one.
 */
using System.ComponentModel;

namespace FASTER.MotorPool.Common
{
    public class AddListItem : INotifyPropertyChanged
    {
        #region Constants

        /// <summary>
        /// These strings must match the property names exactly, because binding listeners match
        /// changes by name.
        /// </summary>
        private const string _textConstant = "Text";
        private const string _valueConstant = "Value";
        private const string _isCheckedConstant = "IsChecked";

        #endregion

        #region Variables

        private string _text;
        private string _value;
        private bool _isChecked;

        #endregion

        #region Life Cycle

        /// <summary>
        /// The value comes before the text here, and IsChecked stays false.
        /// </summary>
        public AddListItem(string value,string text)
        {
            Text = text;
            Value = value;
        }
        public AddListItem(bool isChecked, string value, string text)
        {
            IsChecked = isChecked;
            Text = text;
            Value = value;
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        public string Text
        {
            get => _text;
            set
            {
                _text = value;
                OnPropertyChanged(_textConstant);
            }
        }
        public string Value
        {
            get => _value;
            set
            {
                _value = value;
                OnPropertyChanged(_valueConstant);
            }
        } 
        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                _isChecked = value;
                OnPropertyChanged(_isCheckedConstant);
            }
        }

        #endregion

        #region Methods

        protected void OnPropertyChanged(string name)
        {
            try
            {
                // With no subscribers the event is null, so raising is skipped.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }


}
