/*
 * Holds one named, grouped color entry for data binding. Color and HexCode each raise
 * PropertyChanged when set, but neither setter updates the other.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;


namespace CNC12ColorPicker
{
    public class CustomColor : INotifyPropertyChanged
    {
        private SolidColorBrush color;
        string hexCode;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name { get; set; }
        public string XmlElementName { get; set; }
        public string GroupName { get; set; } = string.Empty;

        public SolidColorBrush Color
        {
            get => color;
            set
            {
                color = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Color)));
            }
        }

        public string HexCode
        {
            get => hexCode;
            set
            {
                // A leading "#" is dropped and the rest is right-padded with '0' to six
                // characters, so "#f0a" is stored as "f0a000"; text without "#" is not padded.
                if (value.StartsWith("#"))
                {
                    value = value.Substring(1).PadRight(6, '0');
                }

                // Text with any non-hex character is ignored: the old value stays and no event
                // fires.
                if (IsHex(value))
                {
                    hexCode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HexCode)));
                }
            }
        }

        bool IsHex(string hexcode)
        {
            // An empty string has no characters to reject, so it counts as hex.
            for (int i = 0; i < hexcode.Length; i++)
            {
                if (!((hexcode[i] >= '0' && hexcode[i] <= '9') ||
                     (hexcode[i] >= 'a' && hexcode[i] <= 'f') ||
                      hexcode[i] >= 'A' && hexcode[i] <= 'F'))
                {
                    return false;
                }
            }
            return true;
        }

        public int IndexNumber { get; set; }

    }
}
