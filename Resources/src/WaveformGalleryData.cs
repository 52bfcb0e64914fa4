/*
 * Holds one waveform gallery entry, a name and a size, whose name setter also renames the file
 * behind it. A changed name without .seg gets that extension added. The first name is taken
 * without asking; a later one is stored only if a Yes/No prompt is not answered No and
 * Globals.FilesData.RenameFile, given the row from SetUnitRow, returns true. Each call that passes
 * the setter's first check raises PropertyChanged and passes the matching .prv name to the
 * Globals.disableEditWaveformName callback, with Globals.editWaveformName set to block re-entry.
 */
using System;
using System.ComponentModel;

namespace Resources
{
    public class WaveformGalleryData : INotifyPropertyChanged
    {
        #region Private members

        private string waveformName;

        private long waveformSize;

        #endregion

        #region Properties

        public string WaveformName
        {
            get
            {
                return waveformName;
            }
            set
            {
                // Returns without effect for the current name or while the callback below runs, so
                // a name change made from inside that callback does nothing.
                if (value != waveformName && !Globals.editWaveformName)
                {
                    // Contains finds .seg anywhere, so a name such as a.seg.bak is kept without an
                    // extension added.
                    if (value.Contains(".seg"))
                    {
                        if (waveformName == null)
                        {
                            waveformName = value;
                        }
                        else if (SMessageBox.Show(GetCurrLangResource.Lang("keyRenameFileDescription"), GetCurrLangResource.Lang("keyRenameFile"),
                            System.Windows.MessageBoxButton.YesNo,
                            System.Windows.MessageBoxImage.Warning, MessageBoxLangState.Default) != System.Windows.MessageBoxResult.No &&
                            Globals.FilesData.RenameFile(UnitRow, waveformName, value))
                        {
                            // Reached only if the answer is not No and RenameFile returns true;
                            // the prompt comes first, so a No skips the rename call.
                            waveformName = value;
                        }
                    }
                    else
                    {
                        // A name without the extension has ".seg" added before the rename, so
                        // "wave1" becomes "wave1.seg". As above, the first name is taken as it is,
                        // and the current name is not renamed to itself.
                        value += ".seg";
                        if (waveformName == null)
                        {
                            waveformName = value;
                        }
                        else if (value != waveformName && SMessageBox.Show(GetCurrLangResource.Lang("keyRenameFileDescription"), GetCurrLangResource.Lang("keyRenameFile"),
                            System.Windows.MessageBoxButton.YesNo,
                            System.Windows.MessageBoxImage.Warning, MessageBoxLangState.Default) != System.Windows.MessageBoxResult.No &&
                            Globals.FilesData.RenameFile(UnitRow, waveformName, value))
                        {
                            waveformName = value;
                        }
                    }
                    // Built from the stored name, which is still the old one after a No or a
                    // failed rename; the event below is raised either way, even when the stored
                    // name did not change.
                    string previewName = waveformName.Replace(".seg", ".prv");
                    this.OnPropertyChanged("WaveformName");
                    if (Globals.disableEditWaveformName != null)
                    {
                        // Set before the callback so changes it makes hit the guard above; an
                        // exception it throws is discarded, and the flag is cleared either way.
                        Globals.editWaveformName = true;
                        try
                        {
                            Globals.disableEditWaveformName(previewName, waveformName);
                        }
                        catch (Exception)
                        {
                        }
                        Globals.editWaveformName = false;
                    }
                }
            }
        }

        public long WaveformSize
        {
            get
            {
                return waveformSize;
            }

            set
            {
                waveformSize = value;
                this.OnPropertyChanged("WaveformSize");
            }
        }

        /// <summary>
        /// RenameFile receives whatever row was last set here, 0 if none.
        /// </summary>
        private int UnitRow { get; set; }
        public void SetUnitRow(int unitRow)
        {
            UnitRow = unitRow;
        }

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Goes through the name setter, so the name is taken without a prompt; a name without the
        /// extension gets ".seg" added.
        /// </summary>
        public WaveformGalleryData(string waveformName, long waveformSize)
        {
            this.WaveformName = waveformName;
            this.WaveformSize = waveformSize;
        }

        public WaveformGalleryData()
        {
            // Null equals the initial field, so the setter's first check makes this a no-op.
            this.WaveformName = null;
            this.WaveformSize = 0;
        }

        #endregion

        #region Interface implementations

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private functions

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
