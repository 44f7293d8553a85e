using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Offline activation: the machine shows a challenge code, and the matching response is computed
/// from that code with the same key.
/// </summary>
public static class LicencaHelper
{
        private const string ChaveSecreta = "CHAVE-SECRETA-AQUI"; // Guid Especifico Por Cliente Para Ativação

        /// <summary>
        /// Gera um código único com base no computador atual.
        /// </summary>
        public static string GerarCodigoDesafio()
        {
                string nomeMaquina = Environment.MachineName;
                string identificadorHardware = ObterIdHardware();
                string dataAtual = DateTime.UtcNow.ToString("yyyyMMddHH"); // muda a cada hora

                string entrada = $"{nomeMaquina}-{identificadorHardware}-{dataAtual}";
                // Keeps the first 8 hex characters of the HMAC, which is 32 bits.
                return CalcularHash(entrada).Substring(0, 8).ToUpper(); // tamanho fixo de 8 caracteres
        }

        /// <summary>
        /// Gera um código de resposta com base no código de desafio e uma chave secreta.
        /// </summary>
        public static string GerarCodigoResposta(string codigoDesafio)
        {
                // The response depends only on the challenge text and the key, not on this
                // machine, so it has to be checked against the same challenge that was sent.
                string entrada = $"{codigoDesafio}|{ChaveSecreta}";
                return CalcularHash(entrada).Substring(0, 8).ToUpper();
        }

        /// <summary>
        /// Valida se a resposta recebida corresponde ao que foi esperado.
        /// </summary>
        public static bool ValidarCodigoResposta(string codigoDesafio, string codigoResposta)
        {
                string valorEsperado = GerarCodigoResposta(codigoDesafio);
                // Case-insensitive, so a response typed in lowercase is still accepted.
                return string.Equals(valorEsperado, codigoResposta, StringComparison.OrdinalIgnoreCase);
        }

        private static string ObterIdHardware()
        {
                return Environment.UserDomainName;
        }

        private static string CalcularHash(string input)
        {
                // Challenge and response both use HMAC-SHA256 keyed with ChaveSecreta, so changing
                // the key makes every issued response stop matching.
                using (var sha256 = new HMACSHA256(Encoding.UTF8.GetBytes(ChaveSecreta)))
                {
                        byte[] bytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(input));
                        // Produces uppercase hex without dashes, 64 characters.
                        return BitConverter.ToString(bytes).Replace("-", "");
                }
        }
}
