namespace MeldaTra.Persistence.Contracts
{
  using MeldaTra.Factory.Contracts;
  using System;

  /// <summary>
  /// Enthält alle Verschlüsselungsverfahren für Werte
  /// </summary>
  public interface IBCPCryptographyProvider : IBCFService, IDisposable
  {
    /// <summary>
    /// Must be called with the key before Encrypt or Decrypt.
    /// </summary>
    bool InitializeCrypt(string keyWord);
    string Encrypt(string toEncrypt);
    /// <summary>
    /// Takes hex text as input.
    /// </summary>
    string Decrypt(string hexToDecrypt);
  }
}
