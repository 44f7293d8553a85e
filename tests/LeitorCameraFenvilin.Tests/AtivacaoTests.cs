/*
 * Tests activation against the real current-user registry. Each test that needs a clean state
 * deletes the key subtree first or in a finally block, and passing false lets the delete succeed
 * when the key is absent. The tests check that Form1 shows the challenge box when nothing is
 * stored and that a saved pair reads back unchanged without counting as valid. They also check
 * that a generated response validates only for its own challenge, regardless of letter case.
 */
using LeitorCameraFenvilin;
using Microsoft.Win32;
using Xunit;

public class AtivacaoTests
{
        /// <summary>
        /// Deleting this subtree is how the tests start from no stored activation.
        /// </summary>
        const string Chave = @"Software\LanroFen\LeitCam";

        [Fact]
        public void SemAtivacaoMostraODesafio()
        {
                Registry.CurrentUser.DeleteSubKeyTree(Chave, false);

                using (var form = new Form1())
                {
                        Assert.True(form.Controls.Contains(form.boxDesafio));
                        // A null picture box shows the marking screen was not built.
                        Assert.Null(form.pictureBox);
                        // The challenge is expected to be eight characters long.
                        Assert.Equal(8, form.boxDesafio.Texto.Length);
                        Assert.Equal(form.codigoDesafio, form.boxDesafio.Texto);
                }
        }

        [Fact]
        public void ParGravadoVoltaComoFoiGravadoESemRespostaCertaNaoAtiva()
        {
                try
                {
                        RegistroAtivacao.SalvarCodigo("ABCD1234", "00000000");

                        ResponseReg? lido = RegistroAtivacao.LerCodigo();
                        Assert.Equal("ABCD1234", lido.Value.codigo);
                        Assert.Equal("00000000", lido.Value.resposta);
                        // The test expects a stored response that was not generated from the
                        // stored challenge to leave activation invalid.
                        Assert.False(RegistroAtivacao.AtivacaoValida());
                }
                finally
                {
                        Registry.CurrentUser.DeleteSubKeyTree(Chave, false);
                }
        }

        [Fact]
        public void SemChaveNaoHaCodigo()
        {
                Registry.CurrentUser.DeleteSubKeyTree(Chave, false);
                Assert.Null(RegistroAtivacao.LerCodigo());
        }

        [Fact]
        public void RespostaValeSoParaOSeuDesafio()
        {
                string resposta = LicencaHelper.GerarCodigoResposta("ABCD1234");

                Assert.True(LicencaHelper.ValidarCodigoResposta("ABCD1234", resposta));
                Assert.True(LicencaHelper.ValidarCodigoResposta("ABCD1234", resposta.ToLower()));
                Assert.False(LicencaHelper.ValidarCodigoResposta("ABCD1235", resposta));
        }
}
