/*
 * Lets the user pick a date range, a download folder and two link formats, then runs one of the
 * two download tasks over that range and shows its messages. Both link formats are kept in the
 * per-user application registry: they are loaded when the window opens and written back before
 * each task is built. Only one task is held at a time, and the two download buttons stay disabled
 * from the start of a task until it raises OnComplete.
 */
using System;
using System.Windows.Forms;
using NSEEOD_downloader.Tasks;

namespace NSEEOD_downloader
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The most recently started task. Cancel acts only on this one, and it stays null until
        /// the first download.
        /// </summary>
        DownloadTask task;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            textBoxFolder.Text = Environment.CurrentDirectory;
            // An unset registry value comes back as null, and GetString turns it into an empty box
            // instead of an error.
            textBoxEODLink.Text = Utils.GetString(Application.UserAppDataRegistry.GetValue(NSEEODTask.SETTINGS_PARSELINK));
            textBoxFOLink.Text = Utils.GetString(Application.UserAppDataRegistry.GetValue(NSEFOEODTask.SETTINGS_PARSELINK));
        }

        private void buttonDownloadEOD_Click(object sender, EventArgs e)
        {
            SaveLinks();
            StartTask(new NSEEODTask());
        }

        private void buttonDownloadFOEOD_Click(object sender, EventArgs e)
        {
            SaveLinks();
            StartTask(new NSEFOEODTask());
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (task != null)
            {
                task.CancelAsync();
            }
        }

        /// <summary>
        /// The tasks read their link formats in their constructors, so these are saved first.
        /// </summary>
        private void SaveLinks()
        {
            Application.UserAppDataRegistry.SetValue(NSEEODTask.SETTINGS_PARSELINK, textBoxEODLink.Text);
            Application.UserAppDataRegistry.SetValue(NSEFOEODTask.SETTINGS_PARSELINK, textBoxFOLink.Text);
        }

        private void StartTask(DownloadTask newTask)
        {
            task = newTask;
            task.DownloadDir = textBoxFolder.Text;
            task.OnNewMessage += new EventHandler(task_OnNewMessage);
            task.OnComplete += new EventHandler(task_OnComplete);
            SetDownloadButtonsEnabled(false);
            // .Date drops the time of day that the pickers carry, so the task is given dates at
            // midnight.
            task.Download(dateTimePickerStart.Value.Date, dateTimePickerEnd.Value.Date);
        }

        private void task_OnNewMessage(object sender, EventArgs e)
        {
            textBoxStatus.AppendText(sender + Environment.NewLine);
        }

        private void task_OnComplete(object sender, EventArgs e)
        {
            SetDownloadButtonsEnabled(true);
        }

        private void SetDownloadButtonsEnabled(bool enabled)
        {
            buttonDownloadEOD.Enabled = enabled;
            buttonDownloadFOEOD.Enabled = enabled;
        }
    }
}
