using System;
using System.Collections.Generic;

namespace MelvinixDataLib.Accounting
{
    /// <summary>The setup checks and the cutover date.</summary>
    public static class AccSetupWizard
    {
        /// <summary>Runs every setup check; each row is tagged with one of the 10 steps.</summary>
        public static List<AccSetupCheckRow> Check()
        {
            throw new NotImplementedException();
        }

        /// <summary>First date for the journal check; config may be null.</summary>
        public static DateTime JournalCheckFrom(AccConfigInfo config)
        {
            throw new NotImplementedException();
        }

        /// <summary>Stores the cutover date; refused once anything has been posted.</summary>
        public static void SaveCutoverDate(DateTime date)
        {
            throw new NotImplementedException();
        }
    }
}
