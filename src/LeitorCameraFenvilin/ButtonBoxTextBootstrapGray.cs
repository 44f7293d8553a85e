using System;
using System.Drawing;
using System.Windows.Forms;

namespace LeitorCameraFenvilin
{
        /// <summary>
        /// Button built from a left cap, a stretching centre and a right cap, with a label on top.
        /// A click on any of them is raised as this panel's Click.
        /// </summary>
        public class ButtonBoxTextBootstrapGray : Panel
        {
                PictureBox pictureBox6;
                PictureBox pictureBox1;
                PictureBox pictureBox7;

                Label lbCliente;

                public string Texto
                {
                        get { return this.lbCliente.Text; }
                        set { this.lbCliente.Text = value; }
                }

                bool ativo = true;
                public bool Ativo
                {
                        get { return this.ativo; }
                        // The setter applies the matching colours and images at once. ativo starts
                        // true, so a new button shows the active look.
                        set { this.ativo = value; AtivoInativo(); }
                }

                public ButtonBoxTextBootstrapGray()
                {
                        // The child positions below assume this 200-pixel default width.
                        this.Size = new Size(200, 40);

                        //pictureBox6
                        pictureBox6 = new PictureBox();
                        pictureBox6.Image = Properties.Resources.button_bootstrap_inativo_left2;
                        pictureBox6.Location = new Point(2, 1);
                        pictureBox6.Name = "pictureBox6";
                        pictureBox6.Size = new Size(10, 40);
                        pictureBox6.TabIndex = 93;
                        pictureBox6.TabStop = false;
                        pictureBox6.Click += LbCliente_Click;
                        pictureBox6.MouseHover += LbCliente_MouseHover;
                        pictureBox6.MouseLeave += LbCliente_MouseLeave;
                        this.Controls.Add(pictureBox6);

                        //pictureBox1
                        pictureBox1 = new PictureBox();
                        pictureBox1.Image = Properties.Resources.button_bootstrap_inativo_center2;
                        // Anchored left and right so it widens with the panel. Its Resize handler
                        // then moves the right cap to match.
                        pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        pictureBox1.Name = "pictureBox1";
                        pictureBox1.Location = new Point(10, 1);
                        pictureBox1.Size = new Size(190, 37);
                        pictureBox1.TabIndex = 76;
                        pictureBox1.TabStop = false;
                        pictureBox1.Resize += PictureBox1_Resize;
                        pictureBox1.Click += LbCliente_Click;
                        pictureBox1.MouseHover += LbCliente_MouseHover;
                        pictureBox1.MouseLeave += LbCliente_MouseLeave;
                        this.Controls.Add(pictureBox1);

                        //pictureBox7
                        pictureBox7 = new PictureBox();
                        pictureBox7.Image = Properties.Resources.button_bootstrap_inativo_rigth1;
                        // 190 is 200 minus the 10-pixel cap, so the cap sits flush with the right
                        // edge at the default width.
                        pictureBox7.Location = new Point(190, 1);
                        pictureBox7.Name = "pictureBox7";
                        pictureBox7.Size = new Size(10, 37);
                        pictureBox7.TabIndex = 94;
                        pictureBox7.TabStop = false;
                        pictureBox7.Click += LbCliente_Click;
                        pictureBox7.MouseHover += LbCliente_MouseHover;
                        pictureBox7.MouseLeave += LbCliente_MouseLeave;
                        this.Controls.Add(pictureBox7);
                        //
                        // lbCliente
                        //

                        lbCliente = new Label();
                        lbCliente.BackColor = Color.FromArgb(172, 181, 188);
                        lbCliente.Font = new Font("Segoe MDL2 Assets", 15.75F);
                        lbCliente.ForeColor = Color.White;
                        lbCliente.Name = "lbCliente";
                        lbCliente.TabIndex = 82;
                        lbCliente.Click += LbCliente_Click;
                        lbCliente.TextAlign = ContentAlignment.TopCenter;
                        lbCliente.Location = new Point(10, 5);
                        // At the default size this is 190 wide, the panel width minus the left
                        // cap.
                        lbCliente.Size = new Size(this.Size.Width - 10, 30);

                        lbCliente.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        lbCliente.Text = "TEXTO DE EXEMPLO";
                        lbCliente.MouseHover += LbCliente_MouseHover;
                        lbCliente.MouseLeave += LbCliente_MouseLeave;
                        this.Controls.Add(lbCliente);

                        // This order leaves pictureBox6 at the back, then the centre, then the
                        // right cap, so the right cap draws over the end of the centre image. The
                        // label stays in front of all three.
                        pictureBox7.SendToBack();
                        pictureBox1.SendToBack();
                        pictureBox6.SendToBack();

                        lbCliente.BringToFront();

                        // Limits the button to 500 wide and 40 tall.
                        this.MaximumSize = new Size(500, 40);
                        // Replaces the inactive images set above with the images for the current
                        // state.
                        AtivoInativo();
                }

                void LbCliente_MouseLeave(object sender, EventArgs e)
                {
                        Font antiga = this.lbCliente.Font;
                        Font novaFonte = new Font("Segoe MDL2 Assets", 15.75F);
                        this.lbCliente.Font = novaFonte;
                        // The label keeps its font when the new one is equal, so the one it
                        // does not hold is freed.
                        (this.lbCliente.Font == antiga ? novaFonte : antiga).Dispose();
                }

                void LbCliente_MouseHover(object sender, EventArgs e)
                {
                        // Bold only when active, so an inactive button gives no hover feedback.
                        if (this.ativo)
                        {
                                Font antiga = this.lbCliente.Font;
                                Font novaFonte = new Font(antiga, FontStyle.Bold);
                                this.lbCliente.Font = novaFonte;
                                (this.lbCliente.Font == antiga ? novaFonte : antiga).Dispose();
                        }
                }

                void LbCliente_Click(object sender, EventArgs e)
                {
                        // Click is raised even when Ativo is false, so callers must check Ativo
                        // themselves.
                        this.OnClick(e);
                }

                private void PictureBox1_Resize(object sender, EventArgs e)
                {
                        // Keeps the right cap over the last 10 pixels of the centre image. With
                        // the centre at 10 and 190 wide, the cap sits at 190.
                        this.pictureBox7.Left = this.pictureBox1.Width + this.pictureBox1.Left - 10;
                }

                /// <summary>
                /// The inactive label colour matches the gray the label starts with in the
                /// constructor.
                /// </summary>
                void AtivoInativo()
                {
                        if (ativo)
                        {
                                this.lbCliente.BackColor = Color.FromArgb(32, 168, 216);
                                this.pictureBox6.Image = Properties.Resources.button_bootstrap_left;
                                this.pictureBox1.Image = Properties.Resources.button_bootstrap_center;
                                this.pictureBox7.Image = Properties.Resources.button_bootstrap_rigth1;
                        }
                        else
                        {
                                this.lbCliente.BackColor = Color.FromArgb(172, 181, 188);
                                this.pictureBox6.Image = Properties.Resources.button_bootstrap_inativo_left2;
                                this.pictureBox1.Image = Properties.Resources.button_bootstrap_inativo_center2;
                                this.pictureBox7.Image = Properties.Resources.button_bootstrap_inativo_rigth1;
                        }
                }
        }
}
