/*
 * Defines the row objects behind the modulation tables: two empty row types and six whose cells
 * are plain strings that tell bound views when they change. Each setter writes its private field
 * and then raises PropertyChanged with the property's name, and every constructor assigns through
 * those setters. Nothing is parsed, checked or compared, so any text, null included, is stored as
 * given, and setting the same text again still raises the event.
 */
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;

#pragma warning disable 1591

namespace Resources
{
    /// <summary>
    /// Row of the ASK table.
    /// </summary>
    public class ModulationAskData
    {
    }

    /// <summary>
    /// Row of the amplitude-hop table.
    /// </summary>
    public class ModulationAmplHopData
    {
    }

    /// <summary>
    /// Five independent cells; a view bound to one of them refreshes only when that cell's own name
    /// is raised.
    /// </summary>
    public class ModulationFreqHopData : INotifyPropertyChanged
    {
        private string line;
        private string frequency;
        private string frequencyValue;
        private string dwellTime;
        private string dwellTimeValue;

        public string Line
        {
            get
            {
                return this.line;
            }
            set
            {
                this.line = value;
                // The string must equal the property name exactly, since bindings match on it;
                // renaming a property without changing its string leaves bound views showing stale
                // text.
                this.OnPropertyChanged("Line");
            }
        }

        public string Frequency
        {
            get
            {
                return this.frequency;
            }
            set
            {
                this.frequency = value;
                this.OnPropertyChanged("Frequency");
            }
        }

        /// <summary>
        /// FrequencyValue is a separate cell from Frequency, as DwellTimeValue is from DwellTime;
        /// setting one neither changes nor announces the other.
        /// </summary>
        public string FrequencyValue
        {
            get
            {
                return this.frequencyValue;
            }
            set
            {
                this.frequencyValue = value;
                this.OnPropertyChanged("FrequencyValue");
            }
        }

        public string DwellTime
        {
            get
            {
                return this.dwellTime;
            }
            set
            {
                this.dwellTime = value;
                this.OnPropertyChanged("DwellTime");
            }
        }

        public string DwellTimeValue
        {
            get
            {
                return this.dwellTimeValue;
            }
            set
            {
                this.dwellTimeValue = value;
                this.OnPropertyChanged("DwellTimeValue");
            }
        }

        /// <summary>
        /// Assigns through the setters, so each raises PropertyChanged, but no handler can be
        /// attached while the constructor runs, so nobody receives these.
        /// </summary>
        public ModulationFreqHopData(string line, string frequency, string frequencyValue, string dwellTime, string dwellTimeValue)
        {
            this.Line = line;
            this.Frequency = frequency;
            this.FrequencyValue = frequencyValue;
            this.DwellTime = dwellTime;
            this.DwellTimeValue = dwellTimeValue;
        }

        /// <summary>
        /// Starts each cell as an empty string rather than null, so bound text shows blank and
        /// string calls on a fresh row do not meet null.
        /// </summary>
        public ModulationFreqHopData()
        {
            this.Line = "";
            this.Frequency = "";
            this.FrequencyValue = "";
            this.DwellTime = "";
            this.DwellTimeValue = "";
        }

        /// <summary>
        /// Declared per instance, so a table of many rows needs one subscription per row to hear
        /// every change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // The event field is null until a handler subscribes; the check skips raising when
            // nobody listens.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Two cells, Line and Symbol, with the same store-then-notify setters as the frequency-hop
    /// row.
    /// </summary>
    public class ModulationFskData : INotifyPropertyChanged
    {
        private string line;
        private string symbol;

        public string Line
        {
            get
            {
                return this.line;
            }
            set
            {
                this.line = value;
                this.OnPropertyChanged("Line");
            }
        }

        public string Symbol
        {
            get
            {
                return this.symbol;
            }
            set
            {
                this.symbol = value;
                this.OnPropertyChanged("Symbol");
            }
        }

        /// <summary>
        /// Arguments are stored in the order given; both are strings, so swapped arguments compile
        /// and are kept without complaint.
        /// </summary>
        public ModulationFskData(string line, string symbol)
        {
            this.Line = line;
            this.Symbol = symbol;
        }

        public ModulationFskData()
        {
            // Same empty start as the frequency-hop row, so both cells read as "" until set.
            this.Line = "";
            this.Symbol = "";
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Same cells and behaviour as ModulationFskData but a separate type, so a change to one row
    /// type does not carry over to the other.
    /// </summary>
    public class ModulationPskData : INotifyPropertyChanged
    {
        private string line;
        private string symbol;

        public string Line
        {
            get
            {
                return this.line;
            }
            set
            {
                this.line = value;
                this.OnPropertyChanged("Line");
            }
        }

        public string Symbol
        {
            get
            {
                return this.symbol;
            }
            set
            {
                this.symbol = value;
                this.OnPropertyChanged("Symbol");
            }
        }

        public ModulationPskData(string line, string symbol)
        {
            this.Line = line;
            this.Symbol = symbol;
        }

        public ModulationPskData()
        {
            this.Line = "";
            this.Symbol = "";
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Adds a Phase cell to the PSK row's Line and Symbol; it is text like the rest, so no number
    /// is read from it here.
    /// </summary>
    public class ModulationPskUserData : INotifyPropertyChanged
    {
        private string line;
        private string symbol;
        private string phase;

        public string Line
        {
            get
            {
                return this.line;
            }
            set
            {
                this.line = value;
                this.OnPropertyChanged("Line");
            }
        }

        public string Symbol
        {
            get
            {
                return this.symbol;
            }
            set
            {
                this.symbol = value;
                this.OnPropertyChanged("Symbol");
            }
        }

        public string Phase
        {
            get
            {
                return this.phase;
            }
            set
            {
                this.phase = value;
                this.OnPropertyChanged("Phase");
            }
        }

        /// <summary>
        /// Takes line, symbol and phase in that order; all three are strings, so the compiler
        /// cannot catch a mix-up.
        /// </summary>
        public ModulationPskUserData(string line, string symbol, string phase)
        {
            this.Line = line;
            this.Symbol = symbol;
            this.Phase = phase;
        }

        public ModulationPskUserData()
        {
            this.Line = "";
            this.Symbol = "";
            this.Phase = "";
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Same two cells as the PSK row, kept as its own type.
    /// </summary>
    public class ModulationQamData : INotifyPropertyChanged
    {
        private string line;
        private string symbol;

        public string Line
        {
            get
            {
                return this.line;
            }
            set
            {
                this.line = value;
                this.OnPropertyChanged("Line");
            }
        }

        public string Symbol
        {
            get
            {
                return this.symbol;
            }
            set
            {
                this.symbol = value;
                this.OnPropertyChanged("Symbol");
            }
        }

        public ModulationQamData(string line, string symbol)
        {
            this.Line = line;
            this.Symbol = symbol;
        }

        public ModulationQamData()
        {
            this.Line = "";
            this.Symbol = "";
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class ModulationQamUserData : INotifyPropertyChanged
    {
        private string line;
        private string symbol;
        private string i;
        private string q;

        public string Line
        {
            get
            {
                return this.line;
            }
            set
            {
                this.line = value;
                this.OnPropertyChanged("Line");
            }
        }

        public string Symbol
        {
            get
            {
                return this.symbol;
            }
            set
            {
                this.symbol = value;
                this.OnPropertyChanged("Symbol");
            }
        }

        public string I
        {
            get
            {
                return this.i;
            }
            set
            {
                this.i = value;
                this.OnPropertyChanged("I");
            }
        }

        public string Q
        {
            get
            {
                return this.q;
            }
            set
            {
                this.q = value;
                this.OnPropertyChanged("Q");
            }
        }

        /// <summary>
        /// Assigns line, symbol, i and q in parameter order; as all four are strings, passing them
        /// in another order is not caught.
        /// </summary>
        public ModulationQamUserData(string line, string symbol, string i, string q)
        {
            this.Line = line;
            this.Symbol = symbol;
            this.I = i;
            this.Q = q;
        }

        public ModulationQamUserData()
        {
            this.Line = "";
            this.Symbol = "";
            this.I = "";
            this.Q = "";
        }

        /// <summary>
        /// Every row type declares its own event and raiser rather than sharing a base class, so a
        /// change to the notify pattern must be made in each of them.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
