/*
 * These are xUnit tests that drive the 三原色分解 form the way a user would, with reflection used to
 * reach its private controls. Each test clicks a menu item and checks the picture box, the menu
 * states or the file that was written. Modal file dialogs are closed by a Windows Forms timer that
 * fires inside the dialog's own message loop. Images are saved as JPEG into a temporary folder
 * unique to each run and then opened through the form's open dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono の Windows Forms は、二つのスレッドで同時にフォームを作ると OpenFileDialog が例外を出す
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 三原色分解.Tests
{
    public class 三原色分解Tests
    {
        /// <summary>
        /// Reads a private instance field of 三原色分解 by its exact name and casts it to T, so the name
        /// must match the field declared in the form.
        /// </summary>
        static T 部品<T>(Form form, string name) =>
            (T)typeof(三原色分解).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Menu item fields carry a fixed suffix, so "開く" looks up the field "開くToolStripMenuItem".
        /// </summary>
        static ToolStripMenuItem メニュー(Form form, string name) => 部品<ToolStripMenuItem>(form, name + "ToolStripMenuItem");

        static PictureBox 画面(Form form) => 部品<PictureBox>(form, "pictureBox1");

        /// <summary>
        /// Creates a width × height bitmap with every pixel set to one colour.
        /// </summary>
        static Bitmap 一色(int width, int height, Color color)
        {
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp)) g.Clear(color);
            return bmp;
        }

        // ダイアログが開くフォルダ。ほかのプロセスも書き込む /tmp そのものだと、Mono のダイアログが止まることがある
        static readonly string フォルダ = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        /// <summary>
        /// A fresh GUID keeps each file name distinct within the folder. The extension may be
        /// empty: the save test passes "" and then reads path + ".bmp".
        /// </summary>
        static string 一時ファイル(string ext) => Path.Combine(フォルダ, Guid.NewGuid() + ext);

        // メニューを押し、開いたダイアログを利用者のように OK かキャンセルで閉じる
        static void ダイアログで押す(ToolStripMenuItem item, bool ok)
        {
            // The timer has to start before PerformClick, because PerformClick does not return
            // until the dialog closes. Its ticks run inside the dialog's message loop, and it only
            // finds the dialog if that dialog is a modal Form listed in Application.OpenForms. The
            // timer is stopped before the button click so that it presses only once.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.Modal)
                        {
                            timer.Stop();
                            (ok ? f.AcceptButton : f.CancelButton).PerformClick();
                            return;
                        }
                };
                timer.Start();
                item.PerformClick();
            }
        }

        // ファイル > 開く で、bmp を JPEG にしたファイルを選ぶ
        static void 開く(Form form, Bitmap bmp, bool ok = true)
        {
            // Saving as JPEG makes the open dialog load a real JPEG file. Presetting FileName lets
            // the dialog's OK button choose that file.
            string path = 一時ファイル(".jpg");
            bmp.Save(path, ImageFormat.Jpeg);
            部品<OpenFileDialog>(form, "openFileDialog1").FileName = path;
            ダイアログで押す(メニュー(form, "開く"), ok);
        }

        // JPEG を開いてから、JPEG で崩れない元の画素の写しに置き換える（画像処理は前の画像を破棄する）
        static 三原色分解 開いたフォーム(Bitmap bmp)
        {
            var form = new 三原色分解();
            開く(form, bmp);
            // new Bitmap(bmp) gives the form its own copy, so processing that disposes the shown
            // image leaves the test's bmp untouched.
            画面(form).Image = new Bitmap(bmp);
            return form;
        }

        /// <summary>
        /// Visits the pixels column by column and passes each colour to check.
        /// </summary>
        static void 画素ごとに(Bitmap bmp, Action<Color> check)
        {
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    check(bmp.GetPixel(x, y));
        }

        [Fact]
        public void 起動すると高精度減色の窓が開き画像処理は使えない()
        {
            // The tick handler only records what it sees. The asserts run after Invoke returns,
            // once the form has been closed.
            string title = null, files = null;
            bool icon = false, 画像処理 = true;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    Form form = Application.OpenForms[0];
                    title = form.Text;
                    icon = form.Icon != null;
                    var menus = form.MainMenuStrip.Items;
                    files = menus[0].Text + ":" + string.Join(",", ((ToolStripMenuItem)menus[0]).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                    画像処理 = menus[1].Enabled;
                    form.Close();
                };
                timer.Start();
                // Runs the program's entry point on this thread. Invoke blocks until form.Close
                // inside the tick ends the application's loop.
                typeof(三原色分解).Assembly.EntryPoint.Invoke(null, null);
            }
            Assert.Equal("高精度減色", title);
            Assert.True(icon);
            Assert.Equal("ファイル:開く,保存,終了", files);
            Assert.False(画像処理);
        }

        [Fact]
        public void 開くとJPEGが表示され保存と画像処理が使える()
        {
            using (var form = new 三原色分解())
            {
                開く(form, 一色(40, 30, Color.Blue));
                // Only the size is compared, because JPEG compression changes the blue pixel
                // values.
                Assert.Equal(new Size(40, 30), 画面(form).Image.Size);
                foreach (var name in new[] { "保存", "画像処理", "グレースケールに", "白黒に", "三原色と黒に" })
                    Assert.True(メニュー(form, name).Enabled, name);
            }
        }

        [Fact]
        public void 開くをキャンセルすると何も変わらない()
        {
            using (var form = new 三原色分解())
            {
                // With ok: false the timer presses the dialog's CancelButton.
                開く(form, 一色(40, 30, Color.Blue), ok: false);
                Assert.Null(画面(form).Image);
                Assert.False(メニュー(form, "保存").Enabled);
                Assert.False(メニュー(form, "画像処理").Enabled);
            }
        }

        [Fact]
        public void 保存するとBMPファイルに書かれる()
        {
            using (var form = new 三原色分解())
            {
                開く(form, 一色(40, 30, Color.Orange));
                // The path has no extension. The assertions below expect the form to write the
                // file at path + ".bmp".
                string path = 一時ファイル("");
                部品<SaveFileDialog>(form, "saveFileDialog1").FileName = path;
                ダイアログで押す(メニュー(form, "保存"), true);
                var shown = (Bitmap)画面(form).Image;
                using (var saved = new Bitmap(path + ".bmp"))
                {
                    Assert.Equal(ImageFormat.Bmp, saved.RawFormat);
                    Assert.Equal(shown.Size, saved.Size);
                    for (int x = 0; x < saved.Width; x++)
                        for (int y = 0; y < saved.Height; y++)
                            Assert.Equal(shown.GetPixel(x, y).ToArgb(), saved.GetPixel(x, y).ToArgb());
                }
            }
        }

        [Fact]
        public void 終了するとフォームが閉じる()
        {
            // The form is shown through Application.Run, so closing it from the 終了 handler ends
            // the loop and disposes it.
            var form = new 三原色分解();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => { timer.Stop(); メニュー(form, "終了").PerformClick(); };
                timer.Start();
                Application.Run(form);
            }
            Assert.True(form.IsDisposed);
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void グレースケール化は重み付きの灰色にする()
        {
            var bmp = 一色(4, 3, Color.Red);
            // One pixel differs from the rest so that the grey check covers a colour where R, G
            // and B are unequal.
            bmp.SetPixel(3, 2, Color.FromArgb(10, 200, 50));
            using (var form = 開いたフォーム(bmp))
            {
                メニュー(form, "グレースケールに").PerformClick();
                var result = (Bitmap)画面(form).Image;
                // Pure red 255 becomes 76, which agrees with a red weight of 0.299 (0.299 × 255 ≈
                // 76.2).
                Assert.Equal(Color.FromArgb(76, 76, 76).ToArgb(), result.GetPixel(0, 0).ToArgb());
                画素ごとに(result, c => Assert.True(c.R == c.G && c.G == c.B, c.ToString()));
            }
        }

        [Fact]
        public void 白黒には明るい灰色の濃さを保つ()
        {
            // The 200 × 150 size gives 30,000 pixels, enough for the black-and-white average to
            // settle.
            using (var form = 開いたフォーム(一色(200, 150, Color.FromArgb(230, 230, 230))))
            {
                メニュー(form, "白黒に").PerformClick();
                var result = (Bitmap)画面(form).Image;
                long sum = 0;
                画素ごとに(result, c =>
                {
                    Assert.True(c.ToArgb() == Color.Black.ToArgb() || c.ToArgb() == Color.White.ToArgb(), c.ToString());
                    sum += c.R;
                });
                // The mean red value must stay near 230. For example, 230/255 × 30,000 ≈ 27,059
                // pixels would have to be white.
                Assert.InRange(sum / (200.0 * 150), 225, 235);
            }
        }

        [Fact]
        public void 三ビットはどの色も0か255にする()
        {
            var bmp = new Bitmap(32, 24);
            // R runs from 0 to 248, G from 0 to 230 and B from 0 to 216, so each channel covers
            // values below and above the midpoint.
            for (int x = 0; x < 32; x++)
                for (int y = 0; y < 24; y++)
                    bmp.SetPixel(x, y, Color.FromArgb(x * 8, y * 10, (x + y) * 4));
            using (var form = 開いたフォーム(bmp))
            {
                メニュー(form, "三原色と黒に").PerformClick();
                画素ごとに((Bitmap)画面(form).Image, c =>
                    Assert.True((c.R == 0 || c.R == 255) && (c.G == 0 || c.G == 255) && (c.B == 0 || c.B == 255), c.ToString()));
            }
        }

        [Fact]
        public void 幅1の画像は端の処理だけで128を境に分かれる()
        {
            var bmp = new Bitmap(1, 2);
            bmp.SetPixel(0, 0, Color.FromArgb(100, 200, 100));
            bmp.SetPixel(0, 1, Color.FromArgb(200, 50, 200));
            using (var form = 開いたフォーム(bmp))
            {
                メニュー(form, "白黒に").PerformClick();
                var result = (Bitmap)画面(form).Image;
                // The expectations agree with a 0.299/0.587/0.114 weighting: (100,200,100) weighs
                // about 159 and becomes white, and (200,50,200) weighs about 112 and becomes
                // black.
                Assert.Equal(Color.White.ToArgb(), result.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), result.GetPixel(0, 1).ToArgb());

                // Puts the original pixels back, because 白黒に replaced the shown image.
                画面(form).Image = bmp;
                メニュー(form, "三原色と黒に").PerformClick();
                result = (Bitmap)画面(form).Image;
                // Each channel is split separately: 100 → 0 and 200 → 255, giving (0,255,0), and
                // (200,50,200) gives (255,0,255).
                Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), result.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.FromArgb(255, 0, 255).ToArgb(), result.GetPixel(0, 1).ToArgb());
            }
        }
    }
}
