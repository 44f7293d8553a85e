/*
 * A panel that works as a clickable button built from three image pieces and a label. Clicks on
 * any piece are raised again as the panel's own Click. Hovering makes the label bold only while
 * Ativo is true, and leaving always restores the regular font. Setting Ativo calls AtivoInativo,
 * which swaps the label colour and all three images between an active and an inactive set.
 * Resizing the centre piece moves the right cap to follow its end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LeitorCameraFenvilin
{
        public class ButtonBoxTextBootstrapGray : Panel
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
                /// Starts true, and the constructor ends by calling AtivoInativo, so a new button
                /// shows the active look.
                /// </summary>
                bool ativo = true;
                public bool Ativo
                {
                        get { return this.ativo; }
                        // AtivoInativo runs on every assignment, even when the value does not
                        // change.
                        set { this.ativo = value; AtivoInativo(); }
                }

                public ButtonBoxTextBootstrapGray()
                {
                        // Set before the label is built, because the label's width is derived from
                        // it: 200 - 10 = 190.
                        this.Size = new Size(200, 40);

                        //pictureBoxEsquerda
                        pictureBoxEsquerda = new PictureBox();
                        pictureBoxEsquerda.Image = Properties.Resources.button_bootstrap_inativo_left2;
                        pictureBoxEsquerda.Location = new Point(2, 1);
                        pictureBoxEsquerda.Name = "pictureBoxEsquerda";
                        pictureBoxEsquerda.Size = new Size(10, 40);
                        pictureBoxEsquerda.TabIndex = 93;
                        pictureBoxEsquerda.TabStop = false;
                        // Every piece wires the same three handlers, so the whole surface behaves
                        // as one control for clicks and hover.
                        pictureBoxEsquerda.Click += LbTexto_Click;
                        pictureBoxEsquerda.MouseHover += LbTexto_MouseHover;
                        pictureBoxEsquerda.MouseLeave += LbTexto_MouseLeave;
                        this.Controls.Add(pictureBoxEsquerda);

                        //pictureBoxCentro
                        pictureBoxCentro = new PictureBox();
                        pictureBoxCentro.Image = Properties.Resources.button_bootstrap_inativo_center2;
                        // Anchored left and right, the centre image widens with the panel. Its
                        // Resize handler then moves the right cap, so the handler must be attached
                        // for the cap to track the new width.
                        pictureBoxCentro.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        pictureBoxCentro.Name = "pictureBoxCentro";
                        pictureBoxCentro.Location = new Point(10, 1);
                        pictureBoxCentro.Size = new Size(190, 37);
                        pictureBoxCentro.TabIndex = 76;
                        pictureBoxCentro.TabStop = false;
                        pictureBoxCentro.Resize += PictureBoxCentro_Resize;
                        pictureBoxCentro.Click += LbTexto_Click;
                        pictureBoxCentro.MouseHover += LbTexto_MouseHover;
                        pictureBoxCentro.MouseLeave += LbTexto_MouseLeave;
                        this.Controls.Add(pictureBoxCentro);

                        //pictureBoxDireita
                        pictureBoxDireita = new PictureBox();
                        pictureBoxDireita.Image = Properties.Resources.button_bootstrap_inativo_rigth1;
                        // Placed at 190, which is 10 pixels before the end of the centre image (10
                        // + 190 = 200), so the right cap covers that end.
                        pictureBoxDireita.Location = new Point(190, 1);
                        pictureBoxDireita.Name = "pictureBoxDireita";
                        pictureBoxDireita.Size = new Size(10, 37);
                        pictureBoxDireita.TabIndex = 94;
                        pictureBoxDireita.TabStop = false;
                        pictureBoxDireita.Click += LbTexto_Click;
                        pictureBoxDireita.MouseHover += LbTexto_MouseHover;
                        pictureBoxDireita.MouseLeave += LbTexto_MouseLeave;
                        this.Controls.Add(pictureBoxDireita);
                        //
                        // lbTexto
                        //

                        lbTexto = new Label();
                        lbTexto.BackColor = Color.FromArgb(172, 181, 188);
                        lbTexto.Font = new Font("Segoe MDL2 Assets", 15.75F);
                        lbTexto.ForeColor = Color.White;
                        lbTexto.Name = "lbTexto";
                        lbTexto.TabIndex = 82;
                        lbTexto.Click += LbTexto_Click;
                        lbTexto.TextAlign = ContentAlignment.TopCenter;
                        lbTexto.Location = new Point(10, 5);
                        // At x = 10 with width 190, the label ends at 200, the panel's right edge.
                        // Anchoring keeps that edge as the panel grows, up to the 500-pixel
                        // maximum.
                        lbTexto.Size = new Size(this.Size.Width - 10, 30);

                        lbTexto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        lbTexto.Text = "TEXTO DE EXEMPLO";
                        lbTexto.MouseHover += LbTexto_MouseHover;
                        lbTexto.MouseLeave += LbTexto_MouseLeave;
                        this.Controls.Add(lbTexto);

                        // This order leaves the left cap at the back, then the centre, then the
                        // right cap, so the right cap draws over the end of the centre image. The
                        // label stays in front of all three.
                        pictureBoxDireita.SendToBack();
                        pictureBoxCentro.SendToBack();
                        pictureBoxEsquerda.SendToBack();

                        lbTexto.BringToFront();

                        this.MaximumSize = new Size(500, 40);
                        // Replaces the inactive images assigned above with the set for the current
                        // state, which is active by default.
                        AtivoInativo();
                }

                /// <summary>
                /// Does not check Ativo, so a bold font left from hovering is removed even if the
                /// button was deactivated in the meantime.
                /// </summary>
                void LbTexto_MouseLeave(object sender, EventArgs e)
                {
                        Font antiga = this.lbTexto.Font;
                        Font novaFonte = new Font("Segoe MDL2 Assets", 15.75F);
                        this.lbTexto.Font = novaFonte;
                        // The label keeps its font when the new one is equal, so the one it
                        // does not hold is freed.
                        (this.lbTexto.Font == antiga ? novaFonte : antiga).Dispose();
                }

                void LbTexto_MouseHover(object sender, EventArgs e)
                {
                        // Builds the bold font from the current one, so hovering an inactive
                        // button leaves the label's font unchanged.
                        if (this.ativo)
                        {
                                Font antiga = this.lbTexto.Font;
                                Font novaFonte = new Font(antiga, FontStyle.Bold);
                                this.lbTexto.Font = novaFonte;
                                (this.lbTexto.Font == antiga ? novaFonte : antiga).Dispose();
                        }
                }

                void LbTexto_Click(object sender, EventArgs e)
                {
                        // Raises the panel's own Click with the same arguments, so subscribers see
                        // the panel as the sender whichever piece was clicked.
                        this.OnClick(e);
                }

                private void PictureBoxCentro_Resize(object sender, EventArgs e)
                {
                        // For example, with the centre at Left 10 and Width 290, the right cap
                        // moves to 290, again overlapping the last 10 pixels of the centre.
                        this.pictureBoxDireita.Left = this.pictureBoxCentro.Width + this.pictureBoxCentro.Left - 10;
                }

                void AtivoInativo()
                {
                        // The label background is changed together with the images so the text
                        // area matches the state: blue when active, grey when inactive.
                        if (ativo)
                        {
                                this.lbTexto.BackColor = Color.FromArgb(32, 168, 216);
                                this.pictureBoxEsquerda.Image = Properties.Resources.button_bootstrap_left;
                                this.pictureBoxCentro.Image = Properties.Resources.button_bootstrap_center;
                                this.pictureBoxDireita.Image = Properties.Resources.button_bootstrap_rigth1;
                        }
                        else
                        {
                                this.lbTexto.BackColor = Color.FromArgb(172, 181, 188);
                                this.pictureBoxEsquerda.Image = Properties.Resources.button_bootstrap_inativo_left2;
                                this.pictureBoxCentro.Image = Properties.Resources.button_bootstrap_inativo_center2;
                                this.pictureBoxDireita.Image = Properties.Resources.button_bootstrap_inativo_rigth1;
                        }
                }
        }
}
