using System;
using System.Linq;
using System.Text;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Security.Cryptography;
using System.Globalization;
using System.Net.NetworkInformation;
using BenchStudioGpu2015.cz.quaneno.license;

namespace BenchStudioGpu2015
{
  class Licensing
  {
    #region Constants...
    /// <summary>
    /// Every registry member below works under this subkey of HKEY_CURRENT_USER, so each Windows
    /// user has separate license data.
    /// </summary>
    public const string REG_APP_ROOT = @"Software\BenchStudioGpu2015";   // user app HK subkey
    private const int TIME_CHECK_AFTER = 30;                             // days, number of days between two "time" checks
    #endregion

    #region Registry...
    /// <summary>
    /// App reg key exists on the system
    /// </summary>
    public bool AppRegRootExists
    {
      get
      {
        // Opened read-only and disposed at once; this only tests for presence.
        using (RegistryKey rkAppKeyRoot = Registry.CurrentUser.OpenSubKey(REG_APP_ROOT))
        {
          if (rkAppKeyRoot == null) return false;
          return true;
        }
      }
    }

    /// <summary>
    /// Get real machine Id
    /// </summary>
    public int GetMachineIdReal
    {
      get
      {
        SKGL.Generate gen = new SKGL.Generate();
        return gen.MachineCode;
      }
    }

    /// <summary>
    /// User email saved in registry
    /// </summary>
    public string GetUserEmailReg
    {
      get
      {
        // Call only after AppRegRootExists is true or CreateAppRegRootKeys has run, since the key
        // is opened without a presence check. A value that fails to decrypt reads as empty text.
        using (RegistryKey rkAppKeyRoot = Registry.CurrentUser.OpenSubKey(REG_APP_ROOT))
        {
          object useremail = rkAppKeyRoot.GetValue("ue", null);
          if (useremail != null)
            return Decrypt(useremail.ToString());
          else
            return String.Empty;
        }
      }
    }

    /// <summary>
    /// License key as saved in registry
    /// </summary>
    public string GetLicenseKeyReg
    {
      get
      {
        using (RegistryKey rkAppKeyRoot = Registry.CurrentUser.OpenSubKey(REG_APP_ROOT))
        {
          object licensekey = rkAppKeyRoot.GetValue("uk", null);
          if (licensekey != null)
            return Decrypt(licensekey.ToString());
          else
            return String.Empty;
        }
      }
    }

    /// <summary>
    /// Website user data id as saved in registry
    /// </summary>
    public int GetIdUserReg
    {
      get
      {
        using (RegistryKey rkAppKeyRoot = Registry.CurrentUser.OpenSubKey(REG_APP_ROOT))
        {
          // A missing value reads as 0.
          object id = rkAppKeyRoot.GetValue("ui", null);
          if (id != null)
            return int.Parse(Decrypt(id.ToString()));
          else
            return 0;
        }
      }
    }

    /// <summary>
    /// User name
    /// </summary>
    public string GetUserNameReg
    {
      get
      {
        using (RegistryKey rkAppKeyRoot = Registry.CurrentUser.OpenSubKey(REG_APP_ROOT))
        {
          object username = rkAppKeyRoot.GetValue("un", null);
          if (username != null)
            return Decrypt(username.ToString());
          else
            return String.Empty;
        }
      }
    }

    /// <summary>
    /// Machine id as saved in registry
    /// </summary>
    public int GetMachineIdReg
    {
      get
      {
        using (RegistryKey rkAppKeyRoot = Registry.CurrentUser.OpenSubKey(REG_APP_ROOT))
        {
          object machineid = rkAppKeyRoot.GetValue("mi", null);
          if (machineid != null)
            return int.Parse(Decrypt(machineid.ToString()));
          else
            return 0;
        }
      }
    }

    /// <summary>
    /// Represents last time the check performed
    /// </summary>
    public int LatTimeCheckReg
    {
      get
      {
        using (RegistryKey rkAppKeyRoot = Registry.CurrentUser.OpenSubKey(REG_APP_ROOT))
        {
          object lasttimecheck = rkAppKeyRoot.GetValue("ltc", null);
          if (lasttimecheck != null)
            return int.Parse(Decrypt(lasttimecheck.ToString()));
          else
            return 0;
        }
      }
      set
      {
        using (RegistryKey rkAppKeyRoot = Registry.CurrentUser.OpenSubKey(REG_APP_ROOT, true))
        {
          // Stores the day count encrypted, the same form that CreateAppRegRootKeys and
          // ValidateNewLicenseKey write.
          rkAppKeyRoot.SetValue("ltc", Encrypt(value.ToString()), RegistryValueKind.String);
        }
      }
    }

    /// <summary>
    /// Date of last news
    /// </summary>
    public DateTime LastNewsDateReg
    {
      get
      {
        using (RegistryKey rkAppKeyRoot = Registry.CurrentUser.OpenSubKey(REG_APP_ROOT))
        {
          object lastdatenews = rkAppKeyRoot.GetValue("LastNewsDate", null);
          if (lastdatenews != null)
            return DateTime.Parse(lastdatenews.ToString(), CultureInfo.InvariantCulture);
          else
            return DateTime.Now;
        }
      }
      set
      {
        using (RegistryKey rkAppKeyRoot = Registry.CurrentUser.OpenSubKey(REG_APP_ROOT, true))
        {
          // Keeps only the date, so the time of day is lost.
          rkAppKeyRoot.SetValue("LastNewsDate", value.ToString("d", CultureInfo.InvariantCulture), RegistryValueKind.String);
        }
      }
    }

    /// <summary>
    /// Create all registry keys for storing application settings etc.
    /// </summary>
    public void CreateAppRegRootKeys()
    {
      RegistryKey rkAppKeyRoot = Registry.CurrentUser.CreateSubKey(REG_APP_ROOT);

      rkAppKeyRoot.SetValue("Path", Application.StartupPath, RegistryValueKind.String);

      // Day counter shared with IsTimeToCheck: whole days since 0001-01-01 plus one, e.g. 10.6
      // days gives 10 + 1 = 11. Setting it to today delays the first online check by
      // TIME_CHECK_AFTER days.
      TimeSpan sp = (DateTime.Now - new DateTime(1, 1, 1));
      rkAppKeyRoot.SetValue("ltc", Encrypt((int)sp.TotalDays + 1 + String.Empty), RegistryValueKind.String);

      rkAppKeyRoot.SetValue("ue", Encrypt(@"trial@quaneno.cz"), RegistryValueKind.String);
      rkAppKeyRoot.SetValue("ui", Encrypt("0"), RegistryValueKind.String);
      rkAppKeyRoot.SetValue("un", Encrypt("Trial"), RegistryValueKind.String);
      rkAppKeyRoot.SetValue("uk", Encrypt("XXXXX-XXXXX-XXXXX-XXXXX"), RegistryValueKind.String);  // trial license
      rkAppKeyRoot.SetValue("mi", Encrypt(GetMachineIdReal + String.Empty), RegistryValueKind.String);
      // Dated 30 days back.
      rkAppKeyRoot.SetValue("LastNewsDate", DateTime.Now.AddDays(-30).ToString("d", CultureInfo.InvariantCulture), RegistryValueKind.String);

      rkAppKeyRoot.Close();
    }
    #endregion

    #region User liceance validation...
    /// <summary>
    /// Watch if the user registry info is present and license key valid. Set the IsTrial variable when such a situation occurs.
    /// </summary>
    /// <returns></returns>
    public bool ValidateLicenseKey(out string errorInfo)
    {
      string userEmail = GetUserEmailReg;
      string licenseKey = GetLicenseKeyReg;

      if (userEmail == String.Empty || licenseKey == String.Empty)
      {
        errorInfo = "The problem identified in the registry values";
        Global.IsTrial = true;
        return false;     // missing user name or license key when installed
      }

      // Verify the current license key            
      SKGL.Validate validate = new SKGL.Validate();
      // The key is bound to the email, so the same key under another email does not validate.
      validate.secretPhase = userEmail;         // must be equal to the secret phase at the website side
      validate.Key = licenseKey;

      if (validate.IsValid)
      {
        // Features[0] marks a trial key. Expiry is enforced only for non-trial keys.
        Global.IsTrial = validate.Features[0];

        if (!Global.IsTrial && validate.IsExpired)
        {
          errorInfo = "The license key has expired";
          Global.IsTrial = true;        // app expired
          return false;
        }

        errorInfo = String.Empty;
        return true;                    // license key valid
      }
      else
      {
        // license key is not valid
        errorInfo = "The license key appears to be invalid";
        Global.IsTrial = true;
        return false;
      }
    }

    /// <summary>
    /// Validate new license key provided by user when activation dialog appears
    /// </summary>
    public bool ValidateNewLicenseKey(string idUser, string userName, string userEmail, string licenseKey)
    {
      // Verify the new license key         
      SKGL.Validate validate = new SKGL.Validate();
      validate.secretPhase = userEmail;         // must be equal to the secret phase at the website side
      validate.Key = licenseKey;

      // Registry is written only for a valid key, so a rejected key leaves the stored data
      // unchanged.
      if (!validate.IsValid)
        return false;

      Global.IsTrial = validate.Features[0];
      
      RegistryKey rkAppKeyRoot = Registry.CurrentUser.CreateSubKey(REG_APP_ROOT);

      rkAppKeyRoot.SetValue("Path", Application.StartupPath, RegistryValueKind.String);

      TimeSpan sp = (DateTime.Now - new DateTime(1, 1, 1));
      // Resets the day counter, so the next online check comes TIME_CHECK_AFTER days after
      // activation. LastNewsDate is left as it was.
      rkAppKeyRoot.SetValue("ltc", Encrypt((int)sp.TotalDays + 1 + String.Empty), RegistryValueKind.String);

      rkAppKeyRoot.SetValue("ui", Encrypt(idUser), RegistryValueKind.String);
      rkAppKeyRoot.SetValue("ue", Encrypt(userEmail), RegistryValueKind.String);
      rkAppKeyRoot.SetValue("un", Encrypt(userName), RegistryValueKind.String);
      rkAppKeyRoot.SetValue("uk", Encrypt(licenseKey), RegistryValueKind.String);
      rkAppKeyRoot.SetValue("mi", Encrypt(GetMachineIdReal + String.Empty), RegistryValueKind.String);

      rkAppKeyRoot.Close();

      return true;
    }

    /// <summary>
    /// Used especially during startup. If true, the program should connect the website and check the user's license settings.
    /// </summary>
    /// <returns></returns>
    public bool IsTimeToCheck()
    {
      TimeSpan sp = (DateTime.Now - new DateTime(1, 1, 1));
      int days = (int)sp.TotalDays + 1;
      // Example: stored 100, today 130 gives 30 >= 30, so true. A missing value reads as 0, which
      // also gives true.
      if (days - LatTimeCheckReg >= TIME_CHECK_AFTER)     // Time to check
        return true;
      else
        return false;
    }
    #endregion

    #region Program activation on website...
    /// <summary>
    /// Cast straight from the service's integer, so values go by position (OK = 0 ... TimeOut = 4).
    /// Reordering members changes the mapping.
    /// </summary>
    public enum TimeCheckResultEnum
    {
      OK,
      UserAccountNotFound,
      UserAcountBlocked,
      DbError,
      TimeOut,
    }

    /// <summary>
    /// Check user license and setup data to registry
    /// </summary>
    /// <returns>
    /// Empty String = OK,
    /// "0" = incorrect license key,
    /// "1" = mismatch based on the machine id (user has to contact the support),
    /// "2" = license key correspond to the email but another email was entered
    /// "3" = machine undefined
    /// </returns>
    public async Task<string> ActivationCheckAsync(int idUser, string userName, string userEmail, string licenseKey)
    {
      using (LicenseService ws = new LicenseService())
      {
        // Milliseconds.
        ws.Timeout = 7000;

        string retVal = String.Empty;
        try
        {          
          // The service call runs synchronously on the calling thread. Task.FromResult only wraps
          // its finished result.
          retVal = await Task.FromResult(ws.ActivationCheck(idUser, userName, userEmail, licenseKey, GetMachineIdReal));
        }
        catch (Exception ex)
        {
          // Any failure becomes non-empty text, which callers read as "not OK", the same as the
          // numeric codes.
          if (NetworkInterface.GetIsNetworkAvailable())
            retVal = ex.Message;
          else
            retVal = "Internet connection unavailable";
        }
        return retVal;
      }
    }

    /// <summary>
    /// Check the user's account state at the website. Any failure of the call is reported as TimeOut.
    /// </summary>
    /// <returns></returns>
    public async Task<TimeCheckResultEnum> TimeCheckAsync(int idUser, string userEmail)
    {
      using (LicenseService ws = new LicenseService())
      {
        ws.Timeout = 7000;

        TimeCheckResultEnum result;
        try
        {         
          result = (TimeCheckResultEnum)(await Task.FromResult(ws.TimeCheck(idUser, userEmail)));
        }
        catch
        {
          result = TimeCheckResultEnum.TimeOut;
        }
        return result;
      }
    }
    #endregion


    // Encryption ////////////////////////////////////////////////////////////////////////////////////////////////////////
    #region Encryption..
    public string Encrypt(string input)
    {
      return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(input)));
    }

    public string Decrypt(string input)
    {
      try
      {
        string retVal = Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(input)));
        return retVal;
      }
      catch
      {
        // Bad Base64 or bad padding yields empty text, which ValidateLicenseKey treats as a
        // missing value.
        return String.Empty;
      }
    }

    private byte[] Encrypt(byte[] input)
    {
      // Encrypt and Decrypt must derive bytes in the same order, key first and then IV, from the
      // same password and salt. Otherwise stored values cannot be read back. With AesManaged
      // defaults this is 32 key bytes, then 16 IV bytes.
      PasswordDeriveBytes pdb = new PasswordDeriveBytes("PASSWORD_PLACEHOLDER", new byte[] { 0x00, 0x00, 0x00, 0x00 });
      MemoryStream ms = new MemoryStream();
      Aes aes = new AesManaged();
      aes.Key = pdb.GetBytes(aes.KeySize / 8);
      aes.IV = pdb.GetBytes(aes.BlockSize / 8);

      CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write);
      cs.Write(input, 0, input.Length);
      cs.Close();

      return ms.ToArray();
    }

    private byte[] Decrypt(byte[] input)
    {
      PasswordDeriveBytes pdb = new PasswordDeriveBytes("PASSWORD_PLACEHOLDER", new byte[] { 0x00, 0x00, 0x00, 0x00 });
      MemoryStream ms = new MemoryStream();
      Aes aes = new AesManaged();
      aes.Key = pdb.GetBytes(aes.KeySize / 8);
      aes.IV = pdb.GetBytes(aes.BlockSize / 8);

      CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write);
      cs.Write(input, 0, input.Length);
      cs.Close();
      return ms.ToArray();
    }
    #endregion
  }
}
