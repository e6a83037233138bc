namespace SKGL
{
    public class SerialKeyConfiguration : BaseConfiguration
    {
        /// <summary>
        /// Eight feature flags by default, each false until set.
        /// </summary>
        private bool[] _Features = new bool[8];
        private bool _addSplitChar = true;

        /// <summary>
        /// Statues for individual features
        /// </summary>
        public virtual bool[] Features
        {
            // Returns the live array, so writes through it change this configuration.
            get { return _Features; }
            set { _Features = value; }
        }

		/// <summary>
		/// Should generated serial key be formatted by adding \"-\" split chars at every 4th position, defaults to true
		/// </summary>
		public bool addSplitChar
		{
			get { return _addSplitChar; }
			set { _addSplitChar = value; }
		}
	}
}
