/*
 * Tests the custom box and button controls without showing a window, by invoking their child
 * controls' protected event methods through reflection. The button must forward clicks from its
 * label and each picture box to its own Click, and must stop bolding the label on hover once Ativo
 * is false. The box must switch its label between top-centre and top-left alignment with
 * CenterText.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LeitorCameraFenvilin;
using Xunit;

// The activation tests share one registry key, and the controls one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ControlesTests
{
        // Raises a control's event the way Windows Forms does, through its protected On... method.
        internal static void Disparar(Control controle, string metodo, EventArgs e)
        {
                // GetMethod looks up the protected method by name on Control; a misspelt name
                // makes it return null and the Invoke call throw NullReferenceException.
                typeof(Control).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controle, new object[] { e });
        }

        [Fact]
        public void BotaoRepassaCliqueDoTextoEDasPontas()
        {
                var botao = new ButtonBoxTextBootstrapGray();
                int cliques = 0;
                botao.Click += (s, e) => cliques++;

                // With one label, reaching four clicks requires three picture boxes, each
                // forwarding its click.
                Disparar(botao.Controls.OfType<Label>().Single(), "OnClick", EventArgs.Empty);
                foreach (PictureBox imagem in botao.Controls.OfType<PictureBox>())
                        Disparar(imagem, "OnClick", EventArgs.Empty);

                Assert.Equal(4, cliques);
        }

        [Fact]
        public void BotaoInativoMudaAparenciaESemNegritoAoPassarOMouse()
        {
                var botao = new ButtonBoxTextBootstrapGray();
                Label texto = botao.Controls.OfType<Label>().Single();
                Disparar(texto, "OnMouseHover", EventArgs.Empty);
                Assert.True(texto.Font.Bold);
                // Leaving resets the hover look, so the second hover is judged by Ativo alone.
                Disparar(texto, "OnMouseLeave", EventArgs.Empty);

                botao.Ativo = false;
                Disparar(texto, "OnMouseHover", EventArgs.Empty);

                Color cinza = Color.FromArgb(172, 181, 188);
                Assert.False(texto.Font.Bold);
                Assert.Equal(cinza.ToArgb(), texto.BackColor.ToArgb());
                foreach (PictureBox imagem in botao.Controls.OfType<PictureBox>())
                        Assert.Equal(cinza.ToArgb(), ((Bitmap)imagem.Image).GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void CaixaCentralizaOTexto()
        {
                var caixa = new BoxTextBootstrapGray();
                Label texto = caixa.Controls.OfType<Label>().Single();

                caixa.CenterText = true;
                Assert.Equal(ContentAlignment.TopCenter, texto.TextAlign);
                caixa.CenterText = false;
                Assert.Equal(ContentAlignment.TopLeft, texto.TextAlign);
        }
}
