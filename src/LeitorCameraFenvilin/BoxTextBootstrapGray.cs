/*
 * A panel drawn as a static grey text box from three images, a left cap, a stretched centre and a
 * right cap, docked across its width. A label on top holds the text. Texto and CenterText only
 * read and write the label's text and alignment, and CenterText also keeps its own copy of the
 * flag. The constructor builds all four children and fixes their stacking. Nothing here reacts to
 * clicks or hover.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LeitorCameraFenvilin
{
        public class BoxTextBootstrapGray : Panel
        {
                PictureBox pictureBoxEsquerda;
                PictureBox pictureBoxCentro;
                PictureBox pictureBoxDireita;

                Label lbTexto;

                public string Texto
                {
                        get { return this.lbTexto.Text; }
                        set { this.lbTexto.Text = value; }
                }

                /// <summary>
                /// Starts false, which matches the label's default TopLeft alignment, so the flag
                /// and the label agree before the setter is ever used.
                /// </summary>
                bool centerText = false;
                public bool CenterText {
                        get { return this.centerText; }
                        set  
                        {
                                this.centerText = value;
                                // True centres the text along the top edge. False always restores
                                // TopLeft, so toggling back undoes the centring.
                                if (value)
                                {
                                        this.lbTexto.TextAlign = ContentAlignment.TopCenter;
                                        return;
                                }
                                this.lbTexto.TextAlign = ContentAlignment.TopLeft;
                        }

                }

                public BoxTextBootstrapGray()
                {
                        // ===== Left PictureBox =====
                        pictureBoxEsquerda = new PictureBox
                        {
                                BackColor = Color.Transparent,
                                Image = Properties.Resources.inativo_input_left,
                                Dock = DockStyle.Left,
                                Name = "pictureBoxEsquerda",
                                Size = new Size(62, 40),
                                TabIndex = 93,
                                TabStop = false
                        };
                        // The left and right caps keep fixed widths of 62 and 35 pixels through
                        // their dock, while the Fill centre image stretches to cover the space
                        // left over.
                        this.Controls.Add(pictureBoxEsquerda);

                        // ===== Center PictureBox =====
                        pictureBoxCentro = new PictureBox
                        {
                                Image = Properties.Resources.inativo_input_center1,
                                Dock = DockStyle.Fill,
                                Name = "pictureBoxCentro",
                                SizeMode = PictureBoxSizeMode.StretchImage,
                                Size = new Size(373, 40),
                                TabIndex = 76,
                                TabStop = false
                        };
                        this.Controls.Add(pictureBoxCentro);

                        // ===== Right PictureBox =====
                        pictureBoxDireita = new PictureBox
                        {
                                Image = Properties.Resources.inativo_input_rigth,
                                Dock = DockStyle.Right,
                                Name = "pictureBoxDireita",
                                Size = new Size(35, 40),
                                TabIndex = 94,
                                TabStop = false
                        };
                        this.Controls.Add(pictureBoxDireita);

                        // ===== Centered Label =====
                        lbTexto = new Label
                        {
                                BackColor = Color.FromArgb(233, 239, 236),
                                Font = new Font("Segoe MDL2 Assets", 15.75F),
                                ForeColor = SystemColors.ControlDarkDark,
                                Name = "lbTexto",
                                TabIndex = 82,
                                Location = new Point(10, 5),
                                Size = new Size(this.Size.Width - 20, 30),
                                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                                Text = "TEXTO DE EXEMPLO"
                        };
                        this.Controls.Add(lbTexto);

                        // Ensure correct stacking
                        pictureBoxEsquerda.SendToBack();
                        // After these three calls the centre image is at the back, then the right
                        // cap, then the left cap. The label is then brought to the front so its
                        // text draws over all three images.
                        pictureBoxDireita.SendToBack();
                        pictureBoxCentro.SendToBack();
                        lbTexto.BringToFront();

                        // Caps the box at 500 x 40; 40 is the height of every image piece.
                        this.MaximumSize = new Size(500, 40);
                }
        }
}
