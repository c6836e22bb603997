using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TorraRo
{
    /// <summary>
    /// The program's utility services: string look-up in the resource tables, error and question
    /// boxes, registry settings and (in IPanUtils.Params.cs) the parameter table's display,
    /// conversion and validation. One instance is made at the start and handed on through
    /// CPanSysGlobalData.objPanUtils.
    /// </summary>
    public partial class IPanUtils
    {
        #region Constants
        /// <summary>
        /// bHandleError code: shows the key's text as an error.
        /// </summary>
        public const int iERROR_MSG = 101;
        /// <summary>
        /// bHandleError code: asks the key's text as a question and returns the answer.
        /// </summary>
        public const int iQUESTION_MSG = 102;
        /// <summary>
        /// The registry key under HKEY_CURRENT_USER that holds the program's settings.
        /// </summary>
        public const string szREGISTRY_ROOT = @"Software\WellTestAnalysis";
        #endregion

        #region Fields
        /// <summary>
        /// Set by the progress bar window when the user closes it; long calculations poll it.
        /// </summary>
        public static bool bIsProgressbarClosed;

        /// <summary>
        /// Resource managers already opened, by base name and assembly.
        /// </summary>
        private readonly Dictionary<string, ResourceManager> lpResourceManagers = new Dictionary<string, ResourceManager>();
        #endregion

        #region Strings
        /// <summary>
        /// Returns the text of szKey from the shared string tables of this program.
        /// </summary>
        public string szLoadString(string szKey, string szBaseName)
        {
            return szLoadString(szKey, szBaseName, typeof(IPanUtils).Assembly);
        }   //  szLoadString()

        /// <summary>
        /// Returns the text of szKey from the resources named szBaseName in objAssembly: either a
        /// full base name ("TorraRo.PanSystem40") or a form's own name ("CFrmFieldWide"), whose
        /// resources are found whatever namespace the form has; a null objAssembly is this
        /// program's. A missing table or key gives an empty string.
        /// </summary>
        public string szLoadString(string szKey, string szBaseName, Assembly objAssembly)
        {
            ResourceManager objManager = GetResourceManager(szBaseName, objAssembly);
            if (objManager == null)
                return String.Empty;
            try
            {
                return objManager.GetString(szKey) ?? String.Empty;
            }
            catch (MissingManifestResourceException)
            {
                return String.Empty;
            }
            catch (InvalidCastException)
            {
                // The key names a value that is not a string (a Point or Size of the layout).
                return String.Empty;
            }
        }   //  szLoadString()

        /// <summary>
        /// Sets the text of objControl from "&lt;name&gt;.Text" of the form's resources, where such a
        /// text exists. The controls inside it are left to the caller.
        /// </summary>
        public void LoadResourceString(Control objControl, string szFormName, Assembly objAssembly)
        {
            string szText = szLoadString(objControl.Name + ".Text", szFormName, objAssembly);
            if (!String.IsNullOrEmpty(szText))
                objControl.Text = szText;
        }   //  LoadResourceString()

        /// <summary>
        /// Opens (once) the resources named szBaseName in objAssembly (null: this program); null
        /// where there are none.
        /// </summary>
        private ResourceManager GetResourceManager(string szBaseName, Assembly objAssembly)
        {
            // Callers pass a null assembly for the program's own string tables.
            objAssembly = objAssembly ?? typeof(IPanUtils).Assembly;
            string szCacheKey = objAssembly.FullName + "|" + szBaseName;
            ResourceManager objManager;
            if (lpResourceManagers.TryGetValue(szCacheKey, out objManager))
                return objManager;

            string szResource = null;
            foreach (string szName in objAssembly.GetManifestResourceNames())
            {
                if (szName == szBaseName + ".resources" || szName.EndsWith("." + szBaseName + ".resources"))
                {
                    szResource = szName.Substring(0, szName.Length - ".resources".Length);
                    break;
                }
            }
            objManager = szResource == null ? null : new ResourceManager(szResource, objAssembly);
            lpResourceManagers[szCacheKey] = objManager;
            return objManager;
        }   //  GetResourceManager()
        #endregion

        #region Messages
        /// <summary>
        /// Shows the text of szKey from the string table: code 102 asks it as a question and
        /// returns true for Yes; code 101, and any other code, shows it as an error (information
        /// for ErrorTypes.INFORMATION_MSG) and returns true.
        /// </summary>
        public bool bHandleError(int iCode, string szKey)
        {
            string szText = szLoadString(szKey, "TorraRo.PanSystem40");
            if (String.IsNullOrEmpty(szText))
                szText = szKey;
            if (iCode == iQUESTION_MSG)
                return ShowMessage(szText, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

            ShowMessage(szText, MessageBoxButtons.OK, iCode == (int)ErrorTypes.INFORMATION_MSG ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            return true;
        }   //  bHandleError()

        /// <summary>
        /// Shows szText, a message composed by the caller, as an error.
        /// </summary>
        public void ShowError(string szText)
        {
            ShowMessage(szText, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }   //  ShowError()

        /// <summary>
        /// Shows a message box over the program's window and returns the user's answer.
        /// </summary>
        protected virtual DialogResult ShowMessage(string szText, MessageBoxButtons eButtons, MessageBoxIcon eIcon)
        {
            return MessageBox.Show(szText, Application.ProductName, eButtons, eIcon);
        }   //  ShowMessage()
        #endregion

        #region Registry
        /// <summary>
        /// Reads the string szValueName of the program's registry key szSection; empty when unset.
        /// </summary>
        public string Registry_GetString(string szSection, string szValueName)
        {
            using (RegistryKey objKey = Registry.CurrentUser.OpenSubKey(szREGISTRY_ROOT + "\\" + szSection))
            {
                object objValue = objKey == null ? null : objKey.GetValue(szValueName);
                return objValue == null ? String.Empty : objValue.ToString();
            }
        }   //  Registry_GetString()

        /// <summary>
        /// Reads szValueName of the program's registry key szSection as a whole number; 0 when
        /// unset or not a number.
        /// </summary>
        public int Registry_GetInt(string szSection, string szValueName)
        {
            int iValue;
            return Int32.TryParse(Registry_GetString(szSection, szValueName), out iValue) ? iValue : 0;
        }   //  Registry_GetInt()

        /// <summary>
        /// Writes szValue as szValueName of the program's registry key szSection.
        /// </summary>
        public bool Registry_WriteString(string szSection, string szValueName, string szValue)
        {
            using (RegistryKey objKey = Registry.CurrentUser.CreateSubKey(szREGISTRY_ROOT + "\\" + szSection))
            {
                objKey.SetValue(szValueName, szValue);
            }
            return true;
        }   //  Registry_WriteString()
        #endregion
    }   //  IPanUtils
}   //  namespace TorraRo
