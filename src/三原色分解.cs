/*
 * Loads a JPEG into pictureBox1 and, one menu command at a time, replaces it with a grayscale
 * copy, a black-and-white dithered copy or an eight-color dithered copy, or saves it as BMP. Each
 * filter copies the Bitmap currently shown, rewrites the copy and swaps it in after disposing the
 * old one, so commands stack on the previous result. The designer starts the save and image menus
 * disabled and only the open handler enables them, so pictureBox1.Image is set whenever those
 * handlers run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 三原色分解
{
    public partial class 三原色分解 : Form
    {
        /// <summary>
        /// Controls, dialogs and Click handler wiring all come from InitializeComponent; no image
        /// is loaded yet.
        /// </summary>
        public 三原色分解()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing when the dialog is cancelled; otherwise replaces the shown image and
        /// unlocks saving and filtering.
        /// </summary>
        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Image.FromFile keeps the source file open while that image lives; the copy below
                // gives an in-memory Bitmap for the filters to read and write, and the loaded image
                // is disposed to release the file. The image shown before is disposed once replaced.
                Image 前の画像 = pictureBox1.Image;
                pictureBox1.Image = Image.FromFile(openFileDialog1.FileName);
                Bitmap bmImage = new Bitmap(pictureBox1.Image);
                pictureBox1.Image.Dispose();
                pictureBox1.Image = bmImage;
                前の画像?.Dispose();
                // These items are disabled in the designer, and enabling them here is what
                // guarantees the save and filter handlers find an image. The parent 画像処理 item must
                // be enabled as well, or its children cannot be reached.
                保存ToolStripMenuItem.Enabled = true;
                画像処理ToolStripMenuItem.Enabled = true;
                グレースケールにToolStripMenuItem.Enabled = true;
                白黒にToolStripMenuItem.Enabled = true;
                三原色と黒にToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Saves a fresh Bitmap copy of the shown image, and the copy is disposed right after
        /// writing.
        /// </summary>
        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Bitmap bmImage = new Bitmap(pictureBox1.Image);
                // ImageFormat.Bmp fixes the encoding, so the file is written as BMP whatever
                // extension the chosen name has.
                bmImage.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                bmImage.Dispose();
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the form and ends the message loop that Application.Run started in Main.
            Application.Exit();
        }

        /// <summary>
        /// Replaces each pixel with its weighted luminance, written as equal R, G and B.
        /// </summary>
        private void グレースケールにToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Working on a copy leaves the shown image intact until the finished result is swapped
            // in below.
            Bitmap bmImage = new Bitmap(pictureBox1.Image);
            Color tc;
            for (int j = 0; j < bmImage.Width; j++)
                for (int i = 0; i < bmImage.Height; i++)
                {
                    tc = bmImage.GetPixel(j, i);
                    // The weights 306, 601 and 117 sum to 1024, so the shift by 10 divides by 1024
                    // and white stays 255 (261120 >> 10). A pure red pixel (255, 0, 0) gives 78030
                    // >> 10 = 76, darker than the plain average of 85.
                    int cG = (tc.R * 306 + tc.G * 601 + tc.B * 117) >> 10;  //平均値ではない
                    bmImage.SetPixel(j, i, Color.FromArgb(cG, cG, cG));
                }
            // The previous Bitmap is disposed before the new one takes its place, so repeated
            // filters do not pile up undisposed bitmaps.
            pictureBox1.Image.Dispose();
            pictureBox1.Image = bmImage;
        }

        /// <summary>
        /// Two-level error-diffusion dithering: each gray is thresholded at 128, and the difference
        /// from the chosen 0 or 255 is pushed to the right neighbour and to three pixels in the row
        /// below.
        /// </summary>
        private void 白黒にToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Bitmap bmImage = new Bitmap(pictureBox1.Image);
            Color tc;
            // Indexed [x, y]; ints are used because values drift outside 0..255 once neighbours'
            // error is added.
            int[,] grays = new int[bmImage.Width, bmImage.Height];
            for (int j = 0; j < bmImage.Width; j++)
                for (int i = 0; i < bmImage.Height; i++)
                { //グレーを配列に取る
                    tc = bmImage.GetPixel(j, i);
                    // Same 1024-weighted luminance as the grayscale command, so a colour image can
                    // be dithered directly.
                    grays[j, i] = (tc.R * 306 + tc.G * 601 + tc.B * 117) >> 10;
                }
            // Columns 0 and Width-1 and the last row are skipped so that j-1, j+1 and i+1 stay in
            // bounds. Those cells only receive error here and are thresholded by the loops at the
            // end. The loops run row by row, the order the weights are laid out for.
            for (int i = 0; i < bmImage.Height - 1; i++)
                for (int j = 1; j < bmImage.Width - 1; j++)
                {
                    // Below 128 the pixel turns black and its whole gray value is the error.
                    // Example: gray 100 sends 700/16 = 43 right, 300/16 = 18 down-left, 500/16 =
                    // 31 down and 100/16 = 6 down-right; integer division drops 2 of the 100.
                    if (grays[j, i] < 128)
                    { //そのドットが128未満なら、そのドットを表示
                        bmImage.SetPixel(j, i, Color.Black);
                        grays[j + 1, i] += grays[j, i] * 7 / 16;
                        grays[j - 1, i + 1] +=  grays[j, i] * 3 / 16;
                        grays[j, i + 1] +=  grays[j, i] * 5 / 16;
                        grays[j + 1, i + 1] += grays[j, i] / 16;
                    }
                    else
                    { //逆に128以上なら拡散誤差をつける
                        // At 128 or more the pixel turns white and the error is gray minus 255, a
                        // negative amount. Example: gray 200 gives (-55) * 7 / 16 = -24 to the
                        // right, since C# division truncates toward zero.
                        bmImage.SetPixel(j, i, Color.White);
                        grays[j + 1, i] += (grays[j, i] - 255) * 7 / 16;
                        grays[j - 1, i + 1] += (grays[j, i] - 255) * 3 / 16;
                        grays[j, i + 1] += (grays[j, i] - 255) * 5 / 16;
                        grays[j + 1, i + 1] += (grays[j, i] - 255) / 16;//-にして足しこまなくてはならない
                    }
                }

            // Column 0 is never visited by the main loop but has collected down-left error from
            // column 1, so it is only thresholded here and passes nothing on.
            for (int i = 0; i < bmImage.Height; i++)
            {
                if (grays[0, i] < 128) bmImage.SetPixel(0, i, Color.Black);
                else bmImage.SetPixel(0, i, Color.White);
            }
            // The last column has collected right and down-right error and is thresholded the same
            // way, all rows included.
            for (int i = 0; i < bmImage.Height; i++)
            {
                if (grays[bmImage.Width - 1, i] < 128) bmImage.SetPixel(bmImage.Width - 1, i, Color.Black);
                else bmImage.SetPixel(bmImage.Width - 1, i, Color.White);
            }
            // The last row, minus its two corners already set by the column loops, holds error
            // from the row above.
            for (int j = 1; j < bmImage.Width - 1; j++)
            {
                if (grays[j, bmImage.Height - 1] < 128) bmImage.SetPixel(j, bmImage.Height - 1, Color.Black);
                else bmImage.SetPixel(j, bmImage.Height - 1, Color.White);
            }
            pictureBox1.Image.Dispose();
            pictureBox1.Image = bmImage;


        }

        /// <summary>
        /// Dithers red, green and blue separately with the same diffusion as the black-and-white
        /// command, so every output pixel has each channel at 0 or 255, giving 2 × 2 × 2 = 8
        /// possible colors.
        /// </summary>
        private void 三原色と黒にToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Bitmap bmImage = new Bitmap(pictureBox1.Image);
            Color tc;
            // Per-channel working planes indexed [x, y]; after their passes every cell holds 0 or
            // 255, which keeps Color.FromArgb below within range.
            int[,] red = new int[bmImage.Width, bmImage.Height];
            int[,] green = new int[bmImage.Width, bmImage.Height];
            int[,] blue = new int[bmImage.Width, bmImage.Height];

            for (int j = 0; j < bmImage.Width; j++)
                for (int i = 0; i < bmImage.Height; i++)
                { //赤 緑 青を配列に取る
                    tc = bmImage.GetPixel(j, i);
                    red[j, i] = tc.R;
                    green[j, i] = tc.G;
                    blue[j, i] = tc.B;
                }
            // Unlike the black-and-white command, each visited cell is overwritten with its final
            // value, so the arrays themselves become the output and nothing is drawn until all
            // three are done.
            for (int i = 0; i < bmImage.Height - 1; i++)
                for (int j = 1; j < bmImage.Width - 1; j++)
                {
                    if (red[j, i] < 128)
                    { //そのドットが128未満なら、そのドットを表示
                        red[j + 1, i] += red[j, i] * 7 / 16;
                        red[j - 1, i + 1] += red[j, i] * 3 / 16;
                        red[j, i + 1] += red[j, i] * 5 / 16;
                        red[j + 1, i + 1] += red[j, i] / 16;
                        // Assigned only after the four additions, because they still need the
                        // original value as the error.
                        red[j, i] = 0;
                    }
                    else
                    { //逆に128以上なら拡散誤差をつける
                        red[j + 1, i] += (red[j, i] - 255) * 7 / 16;
                        red[j - 1, i + 1] += (red[j, i] - 255) * 3 / 16;
                        red[j, i + 1] += (red[j, i] - 255) * 5 / 16;
                        red[j + 1, i + 1] += (red[j, i] - 255) / 16;//-にして足しこまなくてはならない
                        // Same ordering: the error is gray minus 255 and must be taken before the
                        // cell is set to 255.
                        red[j, i] = 255;
                    }
                }

            // Edge cells left by the main pass are thresholded in place; the green and blue
            // sections below repeat this exact pattern on their own arrays.
            for (int i = 0; i < bmImage.Height; i++)
            {
                if (red[0, i] < 128) red[0, i] = 0;
                else red[0, i] = 255;
            }
            for (int i = 0; i < bmImage.Height; i++)
            {
                if (red[bmImage.Width - 1, i] < 128) red[bmImage.Width - 1, i] = 0;
                else red[bmImage.Width - 1, i] = 255;
            }
            for (int j = 1; j < bmImage.Width - 1; j++)
            {
                if (red[j, bmImage.Height - 1] < 128) red[j, bmImage.Height - 1] = 0;
                else red[j, bmImage.Height - 1] = 255;
            }

            // Green is processed on its own array and no error crosses between channels, so the
            // order of the three passes does not change the result.
            for (int i = 0; i < bmImage.Height - 1; i++)
                for (int j = 1; j < bmImage.Width - 1; j++)
                {
                    if (green[j, i] < 128)
                    { //そのドットが128未満なら、そのドットを表示
                        green[j + 1, i] += green[j, i] * 7 / 16;
                        green[j - 1, i + 1] += green[j, i] * 3 / 16;
                        green[j, i + 1] += green[j, i] * 5 / 16;
                        green[j + 1, i + 1] += green[j, i] / 16;
                        green[j, i] = 0;
                    }
                    else
                    { //逆に128以上なら拡散誤差をつける
                        green[j + 1, i] += (green[j, i] - 255) * 7 / 16;
                        green[j - 1, i + 1] += (green[j, i] - 255) * 3 / 16;
                        green[j, i + 1] += (green[j, i] - 255) * 5 / 16;
                        green[j + 1, i + 1] += (green[j, i] - 255) / 16;//-にして足しこまなくてはならない
                        green[j, i] = 255;
                    }
                }

            for (int i = 0; i < bmImage.Height; i++)
            {
                if (green[0, i] < 128) green[0, i] = 0;
                else green[0, i] = 255;
            }
            for (int i = 0; i < bmImage.Height; i++)
            {
                if (green[bmImage.Width - 1, i] < 128) green[bmImage.Width - 1, i] = 0;
                else green[bmImage.Width - 1, i] = 255;
            }
            for (int j = 1; j < bmImage.Width - 1; j++)
            {
                if (green[j, bmImage.Height - 1] < 128) green[j, bmImage.Height - 1] = 0;
                else green[j, bmImage.Height - 1] = 255;
            }

            for (int i = 0; i < bmImage.Height - 1; i++)
                for (int j = 1; j < bmImage.Width - 1; j++)
                {
                    if (blue[j, i] < 128)
                    { //そのドットが128未満なら、そのドットを表示
                        blue[j + 1, i] += blue[j, i] * 7 / 16;
                        blue[j - 1, i + 1] += blue[j, i] * 3 / 16;
                        blue[j, i + 1] += blue[j, i] * 5 / 16;
                        blue[j + 1, i + 1] += blue[j, i] / 16;
                        blue[j, i] = 0;
                    }
                    else
                    { //逆に128以上なら拡散誤差をつける
                        blue[j + 1, i] += (blue[j, i] - 255) * 7 / 16;
                        blue[j - 1, i + 1] += (blue[j, i] - 255) * 3 / 16;
                        blue[j, i + 1] += (blue[j, i] - 255) * 5 / 16;
                        blue[j + 1, i + 1] += (blue[j, i] - 255) / 16;//-にして足しこまなくてはならない
                        blue[j, i] = 255;
                    }
                }

            for (int i = 0; i < bmImage.Height; i++)
            {
                if (blue[0, i] < 128) blue[0, i] = 0;
                else blue[0, i] = 255;
            }
            for (int i = 0; i < bmImage.Height; i++)
            {
                if (blue[bmImage.Width - 1, i] < 128) blue[bmImage.Width - 1, i] = 0;
                else blue[bmImage.Width - 1, i] = 255;
            }
            for (int j = 1; j < bmImage.Width - 1; j++)
            {
                if (blue[j, bmImage.Height - 1] < 128) blue[j, bmImage.Height - 1] = 0;
                else blue[j, bmImage.Height - 1] = 255;
            }

            //漁った値を表示 
            for (int j = 0; j < bmImage.Width; j++)
                for (int i = 0; i < bmImage.Height; i++)
                    bmImage.SetPixel(j, i, Color.FromArgb(red[j, i], green[j, i], blue[j, i]));

            // Every pixel of the copy now holds one of the eight colors, built from the three
            // planes; the old image is released and the copy shown.
            pictureBox1.Image.Dispose();
            pictureBox1.Image = bmImage;
        }

    }
}
