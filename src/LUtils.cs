/*
 * Reads licensing and trial state from keys under the current user's registry Software branch and
 * exposes it through static members. CheckForLicense validates a stored user name against a stored
 * key by encoding the name, formatting it with KeyToString and comparing the two ordinally. It
 * caches the outcome until ClearLicensingCache resets it. GetTrialLicensingInfo keeps a first-run
 * date and a last-use stamp, checks that the clock has not moved backwards and that fewer than ten
 * days have passed, and validates a second stored pair the same way. It also sets the day count
 * that TrialDaysRemaining reports.
 */
namespace SytaVik
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.IO;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
    using global::Microsoft.Win32;

    public static class LUtils
    {
        #region Fields
        /// <summary>
        /// Null means no check has completed yet; once CheckForLicense fills it, later calls read
        /// only this cache and do not touch the registry until ClearLicensingCache resets it.
        /// </summary>
        private static bool? m_registered = null;
        /// <summary>
        /// Name read from the registry on the last uncached check, stored whether or not the key
        /// matched; AppId exposes it only when the check passed.
        /// </summary>
        internal static string m_rUserName = null;
        /// <summary>
        /// Whole trial days left, set by GetTrialLicensingInfo and clamped at zero; it stays 0
        /// until that method runs to its end without an exception.
        /// </summary>
        internal static int m_TrialPeriod = 0;
        #endregion

        #region Properties
        public static int TrialDaysRemaining {
            get { return m_TrialPeriod; }
        }

        public static string AppId {
            // Comparing the nullable with true gives null both before any check and after a failed
            // one.
            get { return m_registered == true ? m_rUserName : null; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns whether the stored key matches the stored name; rUserName ends up as the empty
        /// string if the registry read throws before the name is assigned, otherwise as whatever
        /// name the registry held, which may be null.
        /// </summary>
        public static bool CheckForLicense(out string rUserName) {
            bool retVal = false;
            rUserName = string.Empty;
            // A failed check is cached as false too, so a key written to the registry later is not
            // seen until the cache is cleared.
            if (m_registered.HasValue) { //cached registration state and user name
                retVal = m_registered.Value;
                rUserName = m_rUserName;
            } else {
                bool bRet = false;
                RegistryKey rKey = Registry.CurrentUser;
                try {
                    // Falling back to CreateSubKey means a first run creates an empty key, whose
                    // missing values then make the check return false instead of throwing.
                    RegistryKey key = rKey.OpenSubKey(@"Software\ValdeDor\OSCustomizationNotifier", RegistryKeyPermissionCheck.ReadWriteSubTree);
                    if (key == null) {
                        key = rKey.CreateSubKey(@"Software\ValdeDor\OSCustomizationNotifier");
                    }
                    string userName = key.GetValue("rUserName") as string;
                    string licenseKey = key.GetValue("rKey") as string;
                    rUserName = userName;
                    key.Close();
                    // Both values must be non-empty; otherwise bRet stays false and false is
                    // cached.
                    if (!String.IsNullOrEmpty(userName) && !String.IsNullOrEmpty(licenseKey)) {
                        byte[] b = Encoding.ASCII.GetBytes(userName);
                        // The encoding key is Constants.KEY_MSG followed by the type name
                        // "DateTime"; GetTrialLicensingInfo derives its signature the same way, so
                        // changing this changes which stored keys match in both places.
                        byte[] bytes = EncodingUtils.Encode(b, Constants.KEY_MSG + typeof(DateTime).Name);
                        string serial = KeyToString(bytes);
                        string rKey2 = licenseKey;
                        bRet = String.Equals(serial, rKey2, StringComparison.Ordinal);
                    }
                    retVal = bRet;
                    m_registered = bRet;
                    m_rUserName = userName;
                } catch (Exception exc) {
                    CommonUtils.LogError(exc.ToString());
                }
            }
            return retVal;
        }

        /// <summary>
        /// On an exception the outputs keep their initial values of false, true and the current
        /// time, and m_TrialPeriod is left unchanged.
        /// </summary>
        public static void GetTrialLicensingInfo(out bool isRegistered, out bool isDateRangesOk, out DateTime startDate) {
            isRegistered = false;
            isDateRangesOk = true;
            startDate = DateTime.Now;
            RegistryKey rootRegistryKey = Registry.CurrentUser;
            try {
                //Common registry keys part
                RegistryKey licenseRegistryKey = rootRegistryKey.OpenSubKey(@"Software\ValdeDor\{D06123C1-50D8-4b3f-9B7B-52FA50AFFDAA}", RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (licenseRegistryKey == null) {
                    licenseRegistryKey = rootRegistryKey.CreateSubKey(@"Software\ValdeDor\{D06123C1-50D8-4b3f-9B7B-52FA50AFFDAA}");
                }

                RegistryKey checkByDateRegistryKey = rootRegistryKey.OpenSubKey(@"Software\ValdeDor\{AF80C195-7C3A-4c29-B084-5B1E2CD5D8A9}", RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (checkByDateRegistryKey == null) {
                    checkByDateRegistryKey = rootRegistryKey.CreateSubKey(@"Software\ValdeDor\{AF80C195-7C3A-4c29-B084-5B1E2CD5D8A9}");
                }

                //Actualize date-time values
                //1) We must get initial installation datetime value
                string installationDateStr = Convert.ToString(checkByDateRegistryKey.GetValue("InstallationDate"));
                long lValue;
                // A missing or unparsable value leaves startDate at now, so the first run records
                // the current moment and the next line persists it.
                if (long.TryParse(installationDateStr, out lValue))
                    startDate = DateTime.FromBinary(lValue);

                //2) We must actualize installation registryKey in order to keep initial date
                checkByDateRegistryKey.SetValue("InstallationDate", startDate.ToBinary());

                //3) We must get last access date from ClickCounter registry key
                //   (to detect that the system date was moved to evade the 10 days trial period restriction)
                DateTime? currentDate = null;
                // The ClickCounter value holds the time of the last passing check, written as a
                // DateTime binary long in step 5.
                installationDateStr = Convert.ToString(checkByDateRegistryKey.GetValue("ClickCounter"));
                if (long.TryParse(installationDateStr, out lValue))
                    currentDate = DateTime.FromBinary(lValue);

                //4) We must check: did user changed system date to escape trial period
                if (!currentDate.HasValue)
                    isDateRangesOk = true;
                else {
                    //the program does not work if current time is earlier than the last time used by the program
                    isDateRangesOk = (currentDate.Value <= DateTime.Now) && (startDate <= DateTime.Now) && (((DateTime.Now.Subtract(startDate)).TotalDays) < 10);
                }

                //5) We must actualize current datetime value in order to keep this field actual
                if (isDateRangesOk)
                    checkByDateRegistryKey.SetValue("ClickCounter", DateTime.Now.ToBinary());

                // The licstate and licsign pair is validated exactly like the user name and key in
                // CheckForLicense.
                string licstate = licenseRegistryKey.GetValue("licstate") as string;
                string licsign = licenseRegistryKey.GetValue("licsign") as string;
                licenseRegistryKey.Close();
                if (!String.IsNullOrEmpty(licstate) && !String.IsNullOrEmpty(licsign)) {
                    byte[] b = Encoding.ASCII.GetBytes(licstate);
                    byte[] bytes = EncodingUtils.Encode(b, Constants.KEY_MSG + typeof(DateTime).Name);
                    string serial = KeyToString(bytes);
                    string rKey2 = licsign;
                    isRegistered = String.Equals(serial, rKey2, StringComparison.Ordinal);
                }

                // Convert.ToInt32 rounds the elapsed days to the nearest integer, ties to even:
                // 3.6 days gives 10 - 4 = 6, and 12 days gives -2, clamped to 0 below. This count
                // is separate from isDateRangesOk, so 9.6 days yields 0 remaining while the
                // unrounded range check still passes.
                m_TrialPeriod = 10 - Convert.ToInt32((DateTime.Now.Subtract(startDate)).TotalDays);
                m_TrialPeriod = m_TrialPeriod > 0 ? m_TrialPeriod : 0;
            } catch (Exception exc) {
                CommonUtils.LogError(exc.ToString());
            }
        }

        /// <summary>
        /// Base64-encodes the bytes, drops the last two characters and inserts at index 5 the
        /// character at index 1 of Type.Missing's string form. For example, 6 bytes give 8
        /// characters, trimmed to 6, then 7. Fewer than four bytes leave too few characters and
        /// Insert throws.
        /// </summary>
        public static string KeyToString(byte[] bytes) {
            string licStr = Convert.ToBase64String(bytes);
            licStr = licStr.Remove(licStr.Length - 2, 2);
            return licStr.Insert(5, Type.Missing.ToString().Substring(1, 1));
        }

        public static void ClearLicensingCache() { //clears cached registration state and user name
            // Both fields are cleared together because the cached branch of CheckForLicense and
            // AppId read them as a pair.
            m_registered = null;
            m_rUserName = null;
        }

        #endregion

    }
}
