/*
 * Stores an activation code and its response under the current user's registry, with each value
 * encrypted by DPAPI for the current user. LerCodigo reads both values back and decrypts them.
 * AtivacaoValida passes the result to LicencaHelper.ValidarCodigoResposta. Until SalvarCodigo has
 * written both values, LerCodigo returns null and AtivacaoValida returns false.
 */
using System.Text;
using Microsoft.Win32;
using System.Security.Cryptography;

public static class RegistroAtivacao
{
        private const string CaminhoRegistro = @"Software\LanroFen\LeitCam";
        private const string CodigoField = "Position";
        private const string RespostaField = "Pack";

        public static void SalvarCodigo(string codigo, string resposta)
        {
                // CreateSubKey opens the key if it exists and creates it otherwise, so saving
                // twice overwrites both values.
                using (var key = Registry.CurrentUser.CreateSubKey(CaminhoRegistro))
                {
                        // No extra entropy is used and the scope is CurrentUser, so only the same
                        // Windows user can decrypt these bytes.
                        byte[] codCriptografado = ProtectedData.Protect(
                            Encoding.UTF8.GetBytes(codigo), null, DataProtectionScope.CurrentUser);

                        byte[] respCriptografada = ProtectedData.Protect(
                            Encoding.UTF8.GetBytes(resposta), null, DataProtectionScope.CurrentUser);

                        key.SetValue(CodigoField, codCriptografado, RegistryValueKind.Binary);
                        key.SetValue(RespostaField, respCriptografada, RegistryValueKind.Binary);
                }
        }

        public static ResponseReg? LerCodigo()
        {
                using (var key = Registry.CurrentUser.OpenSubKey(CaminhoRegistro))
                {
                        if (key == null) return null;

                        // The "as" cast also gives null when the value exists but is not binary,
                        // which is treated the same as a missing value.
                        var codCriptografado = key.GetValue(CodigoField) as byte[];
                        if (codCriptografado == null) return null;

                        var codBytes = ProtectedData.Unprotect(codCriptografado, null, DataProtectionScope.CurrentUser);
                        string codigo = Encoding.UTF8.GetString(codBytes);

                        var respCriptografada = key.GetValue(RespostaField) as byte[];
                        // Returns null unless both values are present; the code is decrypted
                        // before the response is checked.
                        if (respCriptografada == null) return null;

                        var respBytes = ProtectedData.Unprotect(respCriptografada, null, DataProtectionScope.CurrentUser);
                        string resposta = Encoding.UTF8.GetString(respBytes);

                        return new ResponseReg { codigo = codigo, resposta = resposta };
                }
        }


        public static bool AtivacaoValida()
        {
                var codigoArmazenado = LerCodigo();
                string codigo = codigoArmazenado?.codigo;
                string resposta = codigoArmazenado?.resposta;

                // Empty strings are rejected as well as missing ones, so an empty saved pair never
                // reaches the validator.
                if (string.IsNullOrEmpty(codigo))
                        return false;

                if (string.IsNullOrEmpty(resposta))
                        return false;

                bool resp = LicencaHelper.ValidarCodigoResposta(codigo, resposta);

                return resp;
        }

}
