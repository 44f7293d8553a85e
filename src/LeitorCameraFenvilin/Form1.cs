/*
 * Opens the main window on one of two screens, chosen once in the constructor: the activation
 * screen when the stored activation is not valid, otherwise the face-marking screen. On activation
 * a challenge code is taken once and shown in a box. The typed response is checked against that
 * same challenge, and on success the pair is saved and the window switches to marking. On the
 * marking screen, left clicks add or confirm a point in the shared point list and right clicks
 * remove one. Each click invalidates the picture so its Paint handler redraws every point as a red
 * rectangle with its count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LeitorCameraFenvilin
{
        /// <summary>
        /// Main window. Without a valid activation stored it shows the activation screen; with one,
        /// or once activated, the face-marking screen.
        /// </summary>
        public class Form1 : Form
        {
                // The challenge is taken once, since a response only validates for the challenge it
                // was made from and a new challenge comes every hour.
                internal string codigoDesafio;
                /// <summary>
                /// Set only by MostrarAtivacao, so it stays null when the constructor goes straight
                /// to the marking screen.
                /// </summary>
                internal BoxTextBootstrapGray boxDesafio;
                internal TextBox txtResposta;

                /// <summary>
                /// The click handler changes this list and the Paint handler draws it; nothing here
                /// clears it, so marks outlive a second call to MostrarMarcacao.
                /// </summary>
                internal ListaPontoMarcado pontos = new ListaPontoMarcado();
                /// <summary>
                /// Null until MostrarMarcacao runs; the tests read it to tell which screen was
                /// built.
                /// </summary>
                internal PictureBox pictureBox;

                public Form1()
                {
                        this.Text = "Leitor Camera Fenvilin";
                        this.ClientSize = new Size(800, 600);

                        // Checked only here; nothing in this class checks the activation again
                        // later.
                        if (RegistroAtivacao.AtivacaoValida())
                                MostrarMarcacao();
                        else
                                MostrarAtivacao();
                }

                void MostrarAtivacao()
                {
                        codigoDesafio = LicencaHelper.GerarCodigoDesafio();

                        boxDesafio = new BoxTextBootstrapGray();
                        boxDesafio.Location = new Point(20, 20);
                        boxDesafio.Size = new Size(440, 40);
                        boxDesafio.CenterText = true;
                        boxDesafio.Texto = codigoDesafio;
                        this.Controls.Add(boxDesafio);

                        txtResposta = new TextBox();
                        txtResposta.Location = new Point(20, 80);
                        txtResposta.Size = new Size(440, 30);
                        this.Controls.Add(txtResposta);

                        var btnAtivar = new ButtonBoxTextBootstrapGray();
                        btnAtivar.Location = new Point(20, 120);
                        btnAtivar.Texto = "ATIVAR";
                        btnAtivar.Click += BtnAtivar_Click;
                        this.Controls.Add(btnAtivar);
                }

                void BtnAtivar_Click(object sender, EventArgs e)
                {
                        string resposta = txtResposta.Text;
                        // The response is checked against the challenge already on screen; on
                        // failure the same challenge and controls stay so the user can retype.
                        if (!LicencaHelper.ValidarCodigoResposta(codigoDesafio, resposta))
                        {
                                MessageBox.Show(this, "Código de ativação inválido.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                        }
                        // Stored only after validation; the tests show LerCodigo later returns the
                        // pair exactly as saved.
                        RegistroAtivacao.SalvarCodigo(codigoDesafio, resposta);
                        MostrarMarcacao();
                }

                internal void MostrarMarcacao()
                {
                        // Removes the activation box, text field and button so the picture becomes
                        // the only control.
                        this.Controls.Clear();

                        pictureBox = new PictureBox();
                        pictureBox.Dock = DockStyle.Fill;
                        // A path that is missing or not an image leaves the picture empty.
                        if (Argumentos.Itens != null && Argumentos.Itens.Length > 0)
                                pictureBox.ImageLocation = Argumentos.Itens[0];
                        pictureBox.MouseClick += PictureBox_MouseClick;
                        pictureBox.Paint += PictureBox_Paint;
                        this.Controls.Add(pictureBox);
                }

                void PictureBox_MouseClick(object sender, MouseEventArgs e)
                {
                        // Middle and other buttons change nothing but still cause a redraw. For
                        // example, a left click at (100,50) adds a mark with count 1, a left click
                        // at (105,55) raises it to 2, and a right click at (95,45) removes it.
                        if (e.Button == MouseButtons.Left)
                                pontos.Add(e.Location);
                        else if (e.Button == MouseButtons.Right)
                                pontos.Remove(e.Location);
                        // Invalidate queues a repaint that runs PictureBox_Paint; without it, new
                        // marks would appear only at the next unrelated repaint.
                        pictureBox.Invalidate();
                }

                void PictureBox_Paint(object sender, PaintEventArgs e)
                {
                        // Count is read again on each pass; the list is not changed while
                        // painting.
                        for (int h = 0; h != pontos.Count(); h++)
                        {
                                PontoMarcado ponto = pontos.Get(h);
                                // Width and Height of Area hold the right and bottom edges.
                                Rectangle area = ponto.Area;
                                // The size comes from subtracting the left and top from those
                                // edges. For example, an Area of X=90, Y=40, Width=110, Height=60
                                // draws a 20 by 20 box at (90,40).
                                e.Graphics.DrawRectangle(Pens.Red, area.X, area.Y, area.Width - area.X, area.Height - area.Y);
                                // The count is written 2 pixels right of the rectangle's right
                                // edge, level with its top.
                                e.Graphics.DrawString(ponto.Quantidade.ToString(), this.Font, Brushes.Red, area.Width + 2, area.Y);
                        }
                }
        }
}
