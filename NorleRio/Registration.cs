/*
 * Reads and writes appSettings entries in .config files next to the executing assembly, and keeps
 * an encrypted registration key in Registration.config. SetAppKey joins client id, mode, machine
 * GUID, customer code and unique id with semicolons, encrypts the result through CryptoEngine and
 * saves it. RegCheck decrypts that key and compares its GUID field with this machine's GUID from
 * the registry. On a match it fills the static fields that Mode, ClientId, CustCode and UniqueId
 * return. Those getters hold data only after SetAppKey or a successful RegCheck in the same
 * process.
 */
using System;
using System.Configuration;
using System.Management;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace NorleRio
{
    public static class Registration
    {
        private static int mMode;
        private static int mClientId;
        private static string mCustCode;
        private static int mUniqueId;

        //Generic GetConfigValue for returning values from desired filenames
        public static string GetConfigValue(string key, string filename)
        {
            string value = string.Empty;
            NorleRio.Registration.GetConfigValue(key, ref value, filename);
            return value;
        }

        public static Configuration GetConfigValue(string key, ref string value)
        {
            return GetConfigValue(key, ref value, string.Empty);
        }

        /// <summary>
        /// A missing key is added to the in-memory settings with the incoming value as its default,
        /// then value is overwritten with the stored entry. Any exception is swallowed: the method
        /// may return null and leave value unchanged.
        /// </summary>
        public static Configuration GetConfigValue(string key, ref string value, string filename)
        {
            Configuration lConfig = null;
            try
            {
                if ((filename != string.Empty))
                {
                    // Get the application configuration file.
                    ExeConfigurationFileMap cfileMap = new ExeConfigurationFileMap();

                    // For filename "Registration" this maps to Registration.config in the
                    // assembly's directory.
                    cfileMap.ExeConfigFilename = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName) + "\\" + filename + ".config";

                    lConfig = ConfigurationManager.OpenMappedExeConfiguration(cfileMap, ConfigurationUserLevel.None);
                }
                else
                {
                    lConfig = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
                }

                if (lConfig.AppSettings.Settings[key] == null)
                {
                    //If keyname not exists, create.
                    lConfig.AppSettings.Settings.Add(key, value);
                }

                value = lConfig.AppSettings.Settings[key].Value;
            }
            catch
            {

            }
            return lConfig;
        }

        public static void SetConfigValue(string key, string value, string filename)
        {
            string val = string.Empty;
            // The key always exists afterwards because GetConfigValue adds it. A null
            // configuration throws on the next line, and no catch handles it.
            Configuration lConfig = GetConfigValue(key, ref val, filename);
            try
            {
                lConfig.AppSettings.Settings[key].Value = value;
                lConfig.Save(ConfigurationSaveMode.Modified);
                // Makes later ConfigurationManager reads of appSettings reload from disk rather
                // than a cached copy.
                ConfigurationManager.RefreshSection("appSettings");
            }
            finally
            {
                lConfig = null;
            }
        }
        //to determine the machine GUID
        public static string MachineId
        {
            get
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography");
                string id = (string)rk.GetValue("MachineGuid");
                rk.Close();
                return id;

            }
        }

        public static bool SetAppKey(int id, int mode, string cust, int uniqid)
        {
            bool res = true;
            try
            {
                mUniqueId = uniqid;
                mMode = mode;
                mClientId = id;
                mCustCode = cust;
                // RegCheck depends on this exact field order, with the GUID at index 2. The static
                // fields are set before saving, so they keep the new values even when the save
                // fails and false is returned.
                string values = string.Format("{0};{1};{2};{3};{4}", id, mode, NorleRio.Registration.MachineId, cust, uniqid);
                string outval = string.Empty;
                Configuration cfg = NorleRio.Registration.GetConfigValue("AppKey", ref outval, "Registration");
                cfg.AppSettings.Settings["AppKey"].Value = CryptoEngine.Encrypt(values,true);
                cfg.Save(ConfigurationSaveMode.Modified);
                cfg = null;
            }
            catch { res = false; }
            return res;
        }
        //to check if User is registered or not
        public static bool RegCheck
        {
            get
            {
                bool res = false;
                string key = string.Empty;
                Configuration cfg = NorleRio.Registration.GetConfigValue("AppKey", ref key, "Registration");
                // An empty value means no key was stored, since GetConfigValue creates the entry
                // empty.
                if (key != string.Empty)
                {
                    key = CryptoEngine.Decrypt(key, true);
                    string[] keyvals = key.Split(';');
                    // Exactly five fields are required, so a customer code containing a semicolon
                    // makes the check fail.
                    if (keyvals.Length == 5)
                    {
                     //Performing check on MACHINE GUID
                        if (keyvals[2] == NorleRio.Registration.MachineId)
                        {
                            res = true;
                            mMode = 0;
                            mClientId = 0;
                            mUniqueId = 0;
                            // The numeric fields are reset first. Conversion stops at the first
                            // bad field, which leaves later fields at 0 while the result stays
                            // true.
                            try
                            {
                                mClientId = Convert.ToInt32(keyvals[0]);
                                mMode = Convert.ToInt32(keyvals[1]);
                                mUniqueId = Convert.ToInt32(keyvals[4]);
                            }
                            catch { }
                            mCustCode = keyvals[3];
                        }
                    }
                }
                cfg = null;
                return res;
            }
        }

        /// <summary>
        /// These getters return whatever SetAppKey or RegCheck last stored. CustCode keeps its
        /// previous value when a check fails.
        /// </summary>
        public static int Mode
        {
            get
            {
                return mMode;
            }
        }

        public static int ClientId
        {
            get
            {
                return mClientId;
            }
        }

        public static string CustCode
        {
            get
            {
                return mCustCode;
            }
        }

        public static int UniqueId
        {
            get
            {
                return mUniqueId;
            }
        }
    }
}
