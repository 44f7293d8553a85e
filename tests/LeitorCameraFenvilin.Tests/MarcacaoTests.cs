/*
 * Tests face marking both through Form1's click handler and directly on the point list. Clicks
 * raised through reflection on the picture box show that a left click near an existing mark raises
 * its count instead of adding a mark, and a right click near it removes it. On the list alone, a
 * point 10 pixels to the right starts a second mark, and removing far from all marks returns false
 * and leaves both.
 */
using System.Drawing;
using System.Windows.Forms;
using LeitorCameraFenvilin;
using Xunit;

public class MarcacaoTests
{
        static void Clicar(Form1 form, MouseButtons botao, int x, int y)
        {
                // One click with no wheel delta, at (x,y) in picture box coordinates.
                ControlesTests.Disparar(form.pictureBox, "OnMouseClick", new MouseEventArgs(botao, 1, x, y, 0));
        }

        [Fact]
        public void CliquesMarcamConfirmamERemovemRosto()
        {
                using (var form = new Form1())
                {
                        // Called directly so the marking screen exists whatever activation is
                        // stored.
                        form.MostrarMarcacao();

                        Clicar(form, MouseButtons.Left, 100, 50);
                        Assert.Equal(1, form.pontos.Count());
                        Assert.Equal(1, form.pontos.Get(0).Quantidade);

                        // Being 5 pixels off on both axes still counts as the same mark.
                        Clicar(form, MouseButtons.Left, 105, 55);
                        Assert.Equal(1, form.pontos.Count());
                        Assert.Equal(2, form.pontos.Get(0).Quantidade);

                        Clicar(form, MouseButtons.Right, 95, 45);
                        Assert.Equal(0, form.pontos.Count());
                }
        }

        [Fact]
        public void CliqueNaBordaComecaOutraMarcaERemoverForaNaoRemove()
        {
                var lista = new ListaPontoMarcado();
                lista.Add(new Point(100, 50));

                // Ten pixels to the right at the same height starts a new mark, so the first
                // mark's count stays 1.
                lista.Add(new Point(110, 50));
                Assert.Equal(2, lista.Count());
                Assert.Equal(1, lista.Get(0).Quantidade);

                Assert.False(lista.Remove(new Point(300, 300)));
                Assert.Equal(2, lista.Count());
        }
}
