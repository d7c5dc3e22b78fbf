namespace G7PlugIn
{
    /// <summary>
    /// This class is a container for the "Tolerances" of G7
    /// </summary>
    public class G7Tolerances
    {

        #region "Tolerances 2013"
        /// <summary>
        /// Free text naming this tolerance set; it stays null until Description is assigned, since
        /// the constructor leaves it unset.
        /// </summary>
        private string tolDescription_;

        /// <summary>
        /// Max value of dE and dL for 2 gray patches
        /// </summary>
        private double tolPrintSubstrate_ = 3;

        /// <summary>
        /// Max mean value of dE for 15 gray patches
        /// </summary>
        private double tolMeanValue_ = 3;

        /// <summary>
        /// Max deviation for dE in gray values
        /// </summary>
        private double tolMaxValue_ = 6;

        /// <summary>
        /// Max dE for primary colors (CMY and RGB)
        /// </summary>
        private double tolPrimaryColors_ = 5;

        /// <summary>
        /// Max dH for primary colors (CMY and RGB)
        /// </summary>
        private double tolPrimaryColorsDH_ = 2.5;

        /// <summary>
        /// Max grey balance deviation (dL and dC) for composed grey colors 
        /// </summary>
        private double tolMeanComposedGrey_ = 1.5;

        /// <summary>
        /// Max deviation for dE for composed greys to the mid dE in greys
        /// </summary>
        private double tolMeanComposedGreyMax_ = 3.5;

        #endregion
        #region "Tolerances 2016 - G7 Edition 3"
        /// <summary>
        /// Max value of dE and dL for 2 gray patches
        /// </summary>
        private double tolPrintSubstrate_2016_ = 3;

        /// <summary>
        /// Max mean value of dE for 15 gray patches
        /// </summary>
        private double tolMeanValue_2016_ = 3;

        /// <summary>
        /// Max deviation for dE in gray values
        /// </summary>
        private double tolMaxValue_2016_ = 6;

        /// <summary>
        /// Max dE for primary colors (CMY and RGB)
        /// </summary>
        private double tolPrimaryColors_2016_ = 5;

        /// <summary>
        /// Max dH for primary colors (CMY and RGB)
        /// </summary>
        private double tolPrimaryColorsDH_2016_ = 2.5;

        /// <summary>
        /// Max grey balance deviation (dL and dC) for composed grey colors 
        /// </summary>
        private double tolMeanComposedGrey_2016_ = 1.5;

        /// <summary>
        /// Max deviation for dE for composed greys to the mid dE in greys
        /// </summary>
        private double tolMeanComposedGreyMax_2016_ = 3.5;
        #endregion

        /// <summary>
        /// This constructor is used to create tolerances objects with their default values
        /// </summary>
        public G7Tolerances()
        {
        }

        /// <summary>
        /// Max value of dE and dL for 2 gray patches
        /// </summary>    
        public double PrintSubstrate
        {
            // The 2013 and 2016 values are separate fields, so changing this limit leaves
            // PrintSubstrate_2016 at its own value.
            get { return tolPrintSubstrate_; }
            set { tolPrintSubstrate_ = value; }
        }

        /// <summary>
        /// Max mean value of dE for 15 gray patches
        /// </summary>
        public double MeanValue
        {
            // Holds a limit on the mean dE, compared against an averaged grey result rather than
            // single patches.
            get { return tolMeanValue_; }
            set { tolMeanValue_ = value; }
        }

        /// <summary>
        /// Max deviation for dE in gray values
        /// </summary>
        public double MaxValue
        {
            // Expected to be at least MeanValue, because a per-patch maximum below the mean limit
            // would fail sets that pass the mean check; the defaults are 6 and 3.
            get { return tolMaxValue_; }
            set { tolMaxValue_ = value; }
        }

        /// <summary>
        /// Max dE for primary colors (CMY and RGB)
        /// </summary>
        public double PrimaryColors
        {
            // No range check is done here; a zero or negative limit is stored as given.
            get { return tolPrimaryColors_; }
            set { tolPrimaryColors_ = value; }
        }

        /// <summary>
        /// Max dH for primary colors (CMY and RGB)
        /// </summary>
        public double PrimaryColorsDH
        {
            // Kept apart from PrimaryColors because the hue difference has its own limit, 2.5 by
            // default, half the dE limit of 5.
            get { return tolPrimaryColorsDH_; }
            set { tolPrimaryColorsDH_ = value; }
        }

        /// <summary>
        /// Max grey balance deviation (dL and dC) for composed grey colors 
        /// </summary>
        public double MeanComposedGrey
        {
            // One limit applies to both dL and dC of the composed greys; the default is 1.5.
            get { return tolMeanComposedGrey_; }
            set { tolMeanComposedGrey_ = value; }
        }

        /// <summary>
        /// Max deviation for dE for composed greys to the mid dE in greys
        /// </summary>
        public double MeanComposedGreyMax
        {
            // Default 3.5, deliberately larger than MeanComposedGrey's 1.5, since it bounds a dE
            // spread rather than single dL or dC values.
            get { return tolMeanComposedGreyMax_; }
            set { tolMeanComposedGreyMax_ = value; }
        }

        //////////////////////////////////////////////////////////////
        /// <summary>
        /// Description of this tolerance set
        /// </summary>
        public string Description
        {
            // May be null when unset, so callers showing it should allow for that.
            get { return tolDescription_; }
            set { tolDescription_ = value; }
        }

        //////////////////////////////////////////////////////////////
        /// <summary>
        /// Max value of dE and dL for 2 gray patches (2016 - G7 ed.3)
        /// </summary>    
        public double PrintSubstrate_2016
        {
            // Starts with the same default as the 2013 edition (3), yet it is stored and edited on
            // its own.
            get { return tolPrintSubstrate_2016_; }
            set { tolPrintSubstrate_2016_ = value; }
        }

        /// <summary>
        /// Max mean value of dE for 15 gray patches (2016 - G7 ed.3)
        /// </summary>
        public double MeanValue_2016
        {
            get { return tolMeanValue_2016_; }
            set { tolMeanValue_2016_ = value; }
        }

        /// <summary>
        /// Max deviation for dE in gray values (2016 - G7 ed.3)
        /// </summary>
        public double MaxValue_2016
        {
            get { return tolMaxValue_2016_; }
            set { tolMaxValue_2016_ = value; }
        }

        /// <summary>
        /// Max dE for primary colors (CMY and RGB) (2016 - G7 ed.3)
        /// </summary>
        public double PrimaryColors_2016
        {
            // The 2016 primary colour limits copy the 2013 defaults of 5 and 2.5 but are set
            // independently.
            get { return tolPrimaryColors_2016_; }
            set { tolPrimaryColors_2016_ = value; }
        }

        /// <summary>
        /// Max dH for primary colors (CMY and RGB) (2016 - G7 ed.3)
        /// </summary>
        public double PrimaryColorsDH_2016
        {
            get { return tolPrimaryColorsDH_2016_; }
            set { tolPrimaryColorsDH_2016_ = value; }
        }

        /// <summary>
        /// Max grey balance deviation (dL and dC) for composed grey colors (2016 - G7 ed.3)
        /// </summary>
        public double MeanComposedGrey_2016
        {
            get { return tolMeanComposedGrey_2016_; }
            set { tolMeanComposedGrey_2016_ = value; }
        }

        /// <summary>
        /// Max deviation for dE for composed greys to the mid dE in greys(2016 - G7 ed.3)
        /// </summary>
        public double MeanComposedGreyMax_2016
        {
            // Default 3.5, the same as the 2013 edition.
            get { return tolMeanComposedGreyMax_2016_; }
            set { tolMeanComposedGreyMax_2016_ = value; }
        }
    }
}
