using System.Linq;

namespace MelvinixDataLib.Accounting
{
    /// <summary>The company details printed in report headers.</summary>
    public class AccCompanyInfo
    {
        public string Name { get; set; } = "";
        public string RegistrationNumber { get; set; } = "";
        public string VatNumber { get; set; } = "";

        /// <summary>Logo image file contents, or null.</summary>
        public byte[] Logo { get; set; }

        /// <summary>Reads the company details; empty values when nothing is set up.</summary>
        public static AccCompanyInfo Load()
        {
            return AccDb.Query("SELECT Name, RegistrationNumber, VatNumber, Logo FROM AccCompanyInfo WHERE ID = 1",
                r => new AccCompanyInfo
                {
                    Name = r.GetString(0), RegistrationNumber = r.GetString(1), VatNumber = r.GetString(2),
                    Logo = r.IsDBNull(3) ? null : (byte[])r.GetValue(3)
                }).FirstOrDefault() ?? new AccCompanyInfo();
        }
    }
}
