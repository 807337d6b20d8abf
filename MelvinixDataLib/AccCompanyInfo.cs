using System;

namespace MelvinixDataLib.Accounting
{
    /// <summary>The company details printed in report headers.</summary>
    public class AccCompanyInfo
    {
        public string Name { get; set; }
        public string RegistrationNumber { get; set; }
        public string VatNumber { get; set; }

        /// <summary>Logo image file contents, or null.</summary>
        public byte[] Logo { get; set; }

        /// <summary>Reads the company details; empty values when nothing is set up.</summary>
        public static AccCompanyInfo Load()
        {
            throw new NotImplementedException();
        }
    }
}
