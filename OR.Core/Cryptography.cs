using System;
using System.Security.Cryptography;
using System.Text;

namespace OR.Core {
  public static class Cryptography {
    // Unique entropy is to prevent attacks from other users, processes trying to decrypt the protected data.  
    // Make the value unpredictable and non uniform.
    static readonly byte[] m_Entropy = Encoding.UTF8.GetBytes("ENTROPY_PLACEHOLDER");

    /// <summary>
    /// Null or empty input is returned unchanged, so callers can round-trip unset values without
    /// encryption.
    /// </summary>
    public static string Protect(string s) {
      if (string.IsNullOrEmpty(s)) {
        return s;
      }
      byte[] input = Encoding.UTF8.GetBytes(s);
      // LocalMachine scope means any account on this machine can unprotect, and the text cannot be
      // read on another machine.
      var output = ProtectedData.Protect(input, m_Entropy, DataProtectionScope.LocalMachine);

      // convert to string format
      return Convert.ToBase64String(output);
    }

    /// <summary>
    /// Expects Base64 text made by Protect with the same entropy on the same machine; other input
    /// throws.
    /// </summary>
    public static string Unprotect(string s) {
      if (string.IsNullOrEmpty(s)) {
        return s;
      }
      // convert from string format
      byte[] input = Convert.FromBase64String(s);

      // decrypt
      var output = ProtectedData.Unprotect(input, m_Entropy, DataProtectionScope.LocalMachine);

      // return string
      return Encoding.UTF8.GetString(output);
    }
  }
}
