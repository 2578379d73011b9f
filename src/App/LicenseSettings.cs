/*
 * Holds the licensing state in static fields. The email and key are publicly settable, while the
 * edition and demo export limit can only be changed inside this class, and the edition starts as
 * None. The Is… properties each compare the current edition against a single EnumEdition member,
 * except IsAboveBasicEdition, which compares numeric order.
 */
using FileConverter;
using FileConverter.Enums;

namespace App
{
    public sealed class LicenseSettings
    {
        private static string licensedEmail = null;
        private static string licenseKey = null;

        public static string LicensedEmail
        {
            get { return licensedEmail; }
            set { licensedEmail = value; }
        }

        public static string LicenseKey
        {
            get { return licenseKey; }
            set { licenseKey = value; }
        }

        private static EnumEdition licensedEdition = EnumEdition.None;
        public static EnumEdition LicensedEdition
        {
            get { return licensedEdition; }
            private set { licensedEdition = value; }
        }

        public static bool IsTrialEdition
        {
            get { return LicensedEdition == EnumEdition.Trial; }
        }

        public static bool IsAboveBasicEdition
        {
            // Compares the enum's underlying numeric values, so any edition whose value is greater
            // than Basic's counts, whatever its name.
            get { return (uint)LicensedEdition > (uint)EnumEdition.Basic; }
        }

        public static bool IsStandardEdition
        {
            get { return LicensedEdition == EnumEdition.Standard; }
        }

        public static bool IsProfessionalEdition
        {
            get { return LicensedEdition == EnumEdition.Professional; }
        }

        public static bool IsEnterpriseEdition
        {
            get { return LicensedEdition == EnumEdition.Enterprise; }
        }

        private static int maxDemoExportFileLimit = 3;
        public static int MaxDemoExportFileLimit
        {
            get { return maxDemoExportFileLimit; }
            private set { maxDemoExportFileLimit = value; }
        }
    }
}
