/*
 * Holds a whole-number size plus the text shown before, after and beside it, and ToString joins
 * these into one display line.
 */
namespace GarmeDor.ClipboardCompanion.ObjectWrapper
{
    /// <summary>
    /// AppSizeItem encapsulates an item that shows file size
    /// </summary>
    internal class AppSizeItem
    {
        #region Private Members

        private long _lSize;
        private string _sDescriptor;
        private string _sBeforeDescription;
        private string _sAfterDescription;
        private long _lValue;

        #endregion

        #region Constructor

        /// <summary>
        /// Protected, so only derived classes can create instances; the text fields start empty and
        /// both numbers at zero.
        /// </summary>
        protected AppSizeItem()
        {
            _lSize = 0;
            _lValue = 0;
            _sDescriptor = string.Empty;
            _sBeforeDescription = string.Empty;
            _sAfterDescription = string.Empty;
        }

        #endregion

        #region Public Methods

        public override string ToString()
        {
            // Size is a long, so the decimals always read .00. For example, "Size:", 5, "KB" and
            // an empty after-text give "Size: 5.00 KB " with a trailing space, because the parts
            // are always joined by spaces.
            return _sBeforeDescription+" "+string.Format("{0:#0.00}", _lSize)+" "+_sDescriptor+" "+_sAfterDescription;
        }

        #endregion

        #region Public Properties

        public long Size
        {
            get { return _lSize; }
            set { _lSize = value; }
        }

        /// <summary>
        /// ToString does not use Value.
        /// </summary>
        public long Value
        {
            get { return _lValue; }
            set { _lValue=value; }
        }

        public string BeforeDescription
        {
            get { return _sBeforeDescription; }
            set { _sBeforeDescription = value; }
        }

        public string AfterDescription
        {
            get { return _sAfterDescription; }
            set { _sAfterDescription = value; }
        }

        public string Descriptor
        {
            get { return _sDescriptor; }
            set { _sDescriptor = value; }
        }

        #endregion

    }
}
