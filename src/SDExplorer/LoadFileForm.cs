/*
 * A progress dialog for copying one file. The caller sets Cur_FSize to the file size, then passes
 * the bytes done so far through CurValue, which moves the bar and updates the size and percent
 * labels. A one-second timer, started in the constructor, counts elapsed time and shows average
 * speed once the first packet has arrived. When isError is set, the timer shows the error from
 * Rem_acs_err and closes the form. The timer is disposed when the copy reaches full size or the
 * form closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using SDCard;
using System.IO;

namespace SDExplorer
{
    public partial class LoadFileForm : Form
    {
        #region Properties
        //Создадим свойство, которое будет отображать значение ProgressBar
        public int CurValue
        {
            set
            {
                // Values above the file size are dropped, so Cur_FSize must be set first; until
                // then the maximum is 0 and only 0 passes. A file size of 0 shows the percent as
                // full.
                if (MaxSizeFile >= value)
                {
                    CurSize = value;
                    LoadProgressBar.Value = CurSize;
                    // Sizes are shown in thousands of bytes: 125000 of 250000 reads 125.0 and
                    // 250.0, and the percent label shows 0.5 as a whole percent.
                    DownloadSizeLabel.Text = string.Format("{0:N1} КБ / {1:N1} КБ", CurSize / 1000d, MaxSizeFile / 1000d);
                    PercentLabel.Text = string.Format("{0:P0}", MaxSizeFile == 0 ? 1 : (double)value / MaxSizeFile);

                    // A value no larger than one packet marks the copy as started, so the timer
                    // begins counting seconds.
                    if (CurSize <= MaxSizePacket)
                        isWork = true;

                    if (MaxSizeFile == CurSize || PercentLabel.Text == "100%")
                        speedTimer.Dispose();
                }
            }
        }

        private int CurSize;
        public int Cur_FSize
        {
            set
            {
                // Sets both the bar's range and the limit that CurValue checks against.
                LoadProgressBar.Maximum = MaxSizeFile = value;
                DownloadSizeLabel.Text = string.Format("{0} КБ / {1:N1} КБ", 0, MaxSizeFile / 1000d);
                PercentLabel.Text = string.Format("{0:P0}", 0);
            }
        }
        private int MaxSizeFile;
        private int MaxSizePacket;

        private string sourceFile;
        private string destDir;

        private System.Threading.Timer speedTimer;
        private TimeSpan timeDownload;

        public bool isError;
        private bool isWork;
        #endregion

        #region Public Properties
        public SDCard.Rem_Acs_Err Rem_acs_err { get; set; }
        #endregion

        #region Constructors
        public LoadFileForm(string sourceFile, string destDir, int maxSizePack)
        {
            InitializeComponent();
            this.sourceFile = sourceFile;
            this.destDir = destDir;
            this.MaxSizePacket = maxSizePack;
            speedTimer = new System.Threading.Timer(SpeedTimer, null, 1000, 1000);
        }
        #endregion

        #region Timers
        /// <summary>
        /// Runs on a thread-pool thread rather than the UI thread, so form changes go through
        /// InvokeIfNeeded.
        /// </summary>
        private void SpeedTimer(object state)
        {
            try
            {
                if (isError == true)
                {
                    speedTimer.Dispose();
                    MessageBox.Show(string.Format("Во время копирования произошла ошибка:\n" +
                        "Код ошибки={0}\nFResult={1}\n{2}", Rem_acs_err.Result, Rem_acs_err.FResult, Rem_acs_err.Note), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    this.InvokeIfNeeded(() => Close());
                    return;
                }

                if (isWork != true) { return; }

                // Adds one second per tick, so the speed is the average over the whole copy:
                // 300000 bytes after 3 s shows 100.0 КБ/с.
                this.InvokeIfNeeded(() => { timeDownload = timeDownload.Add(new TimeSpan(0, 0, 1)); });

                this.InvokeIfNeeded(() => { this.TimeDownloadLabel.Text = string.Format("Время: {0:hh\\:mm\\:ss}", timeDownload); });

                this.InvokeIfNeeded(() => { this.SpeedLabel.Text = string.Format("Скорость: {0:N1} КБ/с", ((CurSize / 1000d) / timeDownload.TotalSeconds)); });
            }
            catch
            {
                Console.WriteLine("!!!Error Copy File");
            }
        }        
        #endregion

        #region Events
        private void CanceleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoadFileForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                speedTimer.Dispose();
            }
            catch { }
        }

        private void LoadFileForm_Load(object sender, EventArgs e)
        {
            this.FileNameLabel.Text = string.Format("Копирование файла {0}", sourceFile);
            this.DestPathLabel.Text = string.Format("в {0}", destDir);
        }
        #endregion
    }
}
