/*
 * Reads, writes, deletes and tests named values under HKEY_LOCAL_MACHINE\SOFTWARE\<product name>.
 * The product name comes from the constructor, or from SystemConfig.ApplicationName when none is
 * given. Every method opens SOFTWARE with write access. On top of these helpers the class keeps an
 * install date: AddSetupDate stores today's date, encrypted with PwdManager, only once.
 * GetSetupDate creates that value when it is missing, then decrypts and parses it.
 */
using System;
using Microsoft.Win32;
using VELRODEX.Core;

namespace VELRODEX.Core
{
    public class RegistManager
    {
        private string _softName = "";
        public RegistManager(string softName)
        {
            if (string.IsNullOrEmpty(softName))
            {
                // Null or empty names fall back to the application name, so every instance has a
                // subkey name to use.
                softName = SystemConfig.ApplicationName;
            }
            _softName = softName;
        }

        //检索注册表信息
        public string GetData(string name)
        {
            string registData = "";
            RegistryKey LMachine = Registry.LocalMachine;
            RegistryKey software = LMachine.OpenSubKey("SOFTWARE", true);
            // A missing product subkey gives null, which leaves the empty string as the result,
            // and a missing value does the same.
            RegistryKey aimdir = software.OpenSubKey(_softName, true);
            if (aimdir != null)
            {
                object obj = aimdir.GetValue(name);
                if (obj != null)
                {
                    registData = obj.ToString();
                }
            }
            return registData;
        }

        //增加、修改注册表
        public void SetData(string name, string data)
        {
            RegistryKey LMachine = Registry.LocalMachine;
            RegistryKey software = LMachine.OpenSubKey("SOFTWARE", true);
            // CreateSubKey opens the subkey, or creates it when absent, so the first write also
            // creates the product key.
            RegistryKey aimdir = software.CreateSubKey(_softName);
            if (aimdir != null)
            {
                aimdir.SetValue(name, data);
            }
        }

        #region   删除注册表信息
        public void DeleteData(string name)
        {
            RegistryKey LMachine = Registry.LocalMachine;
            RegistryKey software = LMachine.OpenSubKey("SOFTWARE", true);
            RegistryKey aimdir = software.OpenSubKey(_softName, true);
            if (aimdir != null)
            {
                string[] keyNames = aimdir.GetValueNames();
                // The value is deleted only when a name matches exactly, so asking to delete an
                // absent value does nothing instead of throwing.
                foreach (string keyName in keyNames)
                {
                    if (keyName == name)
                    {
                        aimdir.DeleteValue(name);
                    }
                }
            }
        }
        #endregion
        #region 是否存在注册表信息
        public bool IsExitData(string name)
        {
            bool result = false;
            // Any error while opening keys or listing names is swallowed, and the method then
            // reports false.
            try
            {
                RegistryKey LMachine = Registry.LocalMachine;
                RegistryKey software = LMachine.OpenSubKey("SOFTWARE", true);
                RegistryKey aimdir = software.OpenSubKey(_softName, true);
                if (aimdir != null)
                {
                    string[] keyNames = aimdir.GetValueNames();
                    foreach (string keyName in keyNames)
                    {
                        if (keyName == name)
                        {
                            result = true; return result;
                        }
                    }

                }
            }
            catch
            { }
            return result;
        }

        #endregion
        #region 安装日期

        /// <summary>
        /// 安装日期
        /// </summary>
        private string _setupDate = "SetupDate";
        /// <summary>
        /// 注册安装系统的日期
        /// </summary>
        public void AddSetupDate()
        {
            bool isExitData = IsExitData(_setupDate);
            if (isExitData == false)
            {
                // Writes the current culture's text form of today's date, encrypted, and only when
                // no value exists yet, so the first recorded date is never overwritten.
                SetData(_setupDate, new PwdManager().Encode(System.DateTime.Today.ToString()));
            }
        }
        /// <summary>
        /// 获取到系统安装日期
        /// </summary>
        public System.DateTime GetSetupDate()
        {
            string setubDateData = GetData(_setupDate);
            if (string.IsNullOrWhiteSpace(setubDateData))
            {
                AddSetupDate();
                // Read again after writing, so the steps below work on the stored, encrypted text.
                setubDateData = GetData(_setupDate);
            }
            setubDateData = new PwdManager().Decode(setubDateData);
            DateTime setupDate = DateTime.MinValue;
            bool isParsed = DateTime.TryParse(setubDateData, out setupDate);
            // Parsing uses the current culture, matching how AddSetupDate wrote the date. Decode
            // returns null for unreadable data and TryParse then fails, so a damaged value yields
            // the fixed fallback date instead of an exception.
            if (isParsed == false)
            {
                DateTime.TryParse("2000-01-01", out setupDate);
            }
            return setupDate;
        }
        #endregion
    }
}
