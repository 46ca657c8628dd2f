/*
 * Shows a fixed-size progress window with a label and a progress bar, either directly or on its
 * own background thread through ShowDialogThreaded, and lets other threads update its text, value
 * and style or close it. The constructor only builds the controls; the handle and message loop
 * come into being on whichever thread calls Show or ShowDialog. Each update goes through Invoke
 * when called from another thread and is skipped once the window is closed. mShowRequested,
 * mClosed and mHandleCreated coordinate showing and closing: a Close before any show keeps the
 * window from appearing, and a Close after a show waits for the handle first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace PaketNeutral.GUI
{
    public class cProgressWindow: IDisposable
    {
        private Form frmProgressWindow;
        private ProgressBar pgbProgressBar;
        private Label lblProgressInfoText;
        /// <summary>
        /// The HandleCreated event signals this. Close waits on it so that it never calls Invoke on
        /// a form whose handle does not exist yet. Because the event resets automatically, a single
        /// wait consumes the signal.
        /// </summary>
        System.Threading.AutoResetEvent mHandleCreated = new System.Threading.AutoResetEvent(false);

        #region ctor

        /// <summary>
        /// Only builds the form and its controls. Nothing is shown and no handle exists until Show
        /// or ShowDialog runs.
        /// </summary>
        public cProgressWindow(ProgressBarStyle progressStyle, string title, string progressText)
        {
            this.pgbProgressBar = new ProgressBar();
            this.lblProgressInfoText = new Label();
            this.frmProgressWindow = new Form();
            mClosed = false;


            // 
            // pgbProgressBar
            // 
            this.pgbProgressBar.Location = new System.Drawing.Point(24, 67);
            this.pgbProgressBar.Name = "progressBar1";
            this.pgbProgressBar.Size = new System.Drawing.Size(268, 27);
            this.pgbProgressBar.TabIndex = 0;
            this.pgbProgressBar.Style = progressStyle;
            this.pgbProgressBar.Value = 0;
            this.pgbProgressBar.MarqueeAnimationSpeed = 30;

            // 
            // lblProgressInfoText
            // 
            this.lblProgressInfoText.AutoSize = false;
            this.lblProgressInfoText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressInfoText.Location = new System.Drawing.Point(22, 25);
            this.lblProgressInfoText.Name = "lblProgressInfoText";
            this.lblProgressInfoText.Size = new System.Drawing.Size(270, 16);
            this.lblProgressInfoText.TabIndex = 1;
            this.lblProgressInfoText.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProgressInfoText.Text = progressText;
            this.lblProgressInfoText.AutoEllipsis = true;

            //
            // FrmProgressDisplay
            //
            this.frmProgressWindow.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.frmProgressWindow.AutoScaleMode = AutoScaleMode.Font;
            this.frmProgressWindow.ClientSize = new System.Drawing.Size(318, 113);
            this.frmProgressWindow.ShowIcon = false;
            this.frmProgressWindow.MaximizeBox = false;
            this.frmProgressWindow.MaximumSize = new System.Drawing.Size(334, 151);
            this.frmProgressWindow.MinimizeBox = false;
            this.frmProgressWindow.MinimumSize = new System.Drawing.Size(334, 151);
            this.frmProgressWindow.Name = "FrmProgressDisplay";
            this.frmProgressWindow.Text = title;
            this.frmProgressWindow.StartPosition = FormStartPosition.CenterScreen;
            this.frmProgressWindow.ControlBox = false;
            this.frmProgressWindow.Controls.Add(this.lblProgressInfoText);
            this.frmProgressWindow.Controls.Add(this.pgbProgressBar);
            // This is subscribed before any show, so the first handle creation always signals
            // mHandleCreated.
            this.frmProgressWindow.HandleCreated += frmProgressWindow_HandleCreated;
        }

        void frmProgressWindow_HandleCreated(object sender, EventArgs e)
        {
            mHandleCreated.Set();
        }

        #endregion ctor

        /// <summary>
        /// Per instance, so closing one window does not affect any other window.
        /// </summary>
        private bool mClosed = false;
        /// <summary>
        /// Set once a show has been requested. Close uses it to choose between just marking the
        /// window closed and waiting for the handle so it can close the form.
        /// </summary>
        private bool mShowRequested = false;
        /// <summary>
        /// The field is static, so every instance reads and writes its mClosed and mShowRequested
        /// flags under this one shared lock.
        /// </summary>
        private static object mLock = new object();

        /// <summary>
        /// The check and the set happen under the lock. If Close ran first, this returns false and
        /// the window is never shown; if Close runs later, it sees mShowRequested and waits for the
        /// handle.
        /// </summary>
        private bool RequestShow()
        {
            lock (mLock)
            {
                if (mClosed) return false;
                mShowRequested = true;
                return true;
            }
        }

        bool Closed
        {
            set {
                lock (mLock)
                {
                    mClosed = value;
                }
            }
            get {
                lock (mLock)
                {
                    return mClosed;
                }
            }
        }



        /// <summary>
        /// displays a modal window showing progress and information
        /// </summary>
        /// <param name="progressStyle">select a progress style</param>
        /// <param name="title">window title</param>
        /// <param name="progressText">text to display</param>
        /// <returns>progress object</returns>
        public static cProgressWindow ShowDialogThreaded(ProgressBarStyle progressStyle, string title, string progressText)
        {
            // starts dialog in own thread for model-modal behavior of parent form
            cProgressWindow progressWindow = new cProgressWindow(progressStyle, title, progressText);
            progressWindow.Closed = false;
            // The new thread calls ShowDialog, so the form's handle is created on that thread and
            // it runs the form's message loop. Later calls from the creating thread therefore go
            // through Invoke. IsBackground keeps this thread from holding the process open.
            System.Threading.Thread thread = new System.Threading.Thread(() => progressWindow.ShowDialog()) {IsBackground = true};
          
            thread.Start();

            return progressWindow;
        }


        /// <summary>
        /// enables the parent window to close the progress dialog
        /// </summary>
        public void Close()
        {
            // Once Closed is true, further calls return here without waiting or invoking again.
            if (!Closed)
            {
                lock (mLock)
                {
                    // No show has happened yet, so marking the window closed makes any later Show
                    // or ShowDialog return without opening the form.
                    if (!mShowRequested) { mClosed = true; return; }
                }
                // Blocks until the form's handle exists, so calling Close after a show was
                // requested but before the handle exists waits for it rather than failing in Invoke.
                mHandleCreated.WaitOne();
                // Set before closing so that the update methods stop sending work to a form that
                // is going away.
                Closed = true;
                if (this.frmProgressWindow.InvokeRequired) 
                {
                    // Invoke blocks until the form's own thread has run Close.
                    frmProgressWindow.Invoke(new MethodInvoker(delegate { frmProgressWindow.Close(); }));
                }
                else
                {
                    frmProgressWindow.Close();
                }
            }
        }


        /// <summary>
        /// shows the progress window modally
        /// </summary>
        public void ShowDialog()
        {
            // When started by ShowDialogThreaded, this runs on the new thread before any handle
            // exists, so InvokeRequired is false and the modal loop runs on that thread.
            if (RequestShow())
            {
                if (this.frmProgressWindow.InvokeRequired)
                {
                    frmProgressWindow.Invoke(new MethodInvoker(delegate { frmProgressWindow.ShowDialog(); }));
                }
                else
                {
                    frmProgressWindow.ShowDialog();
                }
            }
        }


        /// <summary>
        /// shows the progress window non-modally
        /// </summary>
        public void Show()
        {
            if (RequestShow())
            {
                if (this.frmProgressWindow.InvokeRequired)
                {
                    frmProgressWindow.Invoke(new MethodInvoker(delegate { frmProgressWindow.Show(); }));
                }
                else
                {
                    frmProgressWindow.Show();
                }
            }
        }


        /// <summary>
        /// use a delegate thread to change text
        /// </summary>
        /// <param name="progressText">text to display</param>
        public void ShowProgressText(string progressText)
        {
            // InvokeRequired is false while the form has no handle, so the IsHandleCreated check
            // drops updates made before the window exists instead of applying them on the calling
            // thread.
            if (!Closed)
            {
                if (this.frmProgressWindow.InvokeRequired)
                {
                    this.frmProgressWindow.Invoke(new MethodInvoker(delegate { ChangeProgressText(progressText); }));
                }              
                else if (frmProgressWindow.IsHandleCreated)
                {
                    ChangeProgressText(progressText);
                }
            }
        }

        /// <summary>
        /// use a delegate thread to change value
        /// </summary>
        /// <param name="percent">percentage of progress value</param>
        public void ShowProgressValue(int percent)
        {
            // Follows the same pattern as ShowProgressText; Invoke waits for the window's thread
            // to apply the value.
            if (!Closed)
            {
                if (this.frmProgressWindow.InvokeRequired)
                {
                    this.frmProgressWindow.Invoke(new MethodInvoker(delegate { ChangeProgressValue(percent); }));
                }
                else if (frmProgressWindow.IsHandleCreated)
                {
                    ChangeProgressValue(percent);
                }
            }
        }


        /// <summary>
        /// use a delegate thread to change style
        /// </summary>
        /// <param name="progressStyle"></param>
        public void ShowProgressStyle(ProgressBarStyle progressStyle)
        {
            if (!Closed)
            {
                if (this.frmProgressWindow.InvokeRequired)
                {
                    this.frmProgressWindow.Invoke(new MethodInvoker(delegate { ChangeProgressStyle(progressStyle); }));
                }
                else if (frmProgressWindow.IsHandleCreated)
                {
                    ChangeProgressStyle(progressStyle);
                }
            }
        }


        /// <summary>
        /// changes progress value
        /// </summary>
        /// <param name="percent">percentage of progress value</param>
        private void ChangeProgressValue(int percent)
        {
            // Minimum and Maximum are never changed, so the bar's range stays 0 to 100, and the
            // setter throws ArgumentOutOfRangeException for values outside it. When marshaled,
            // that exception is raised inside Invoke.
            this.pgbProgressBar.Value = percent;
        }


        /// <summary>
        /// changes progress text
        /// </summary>
        /// <param name="progressText">text to display</param>
        private void ChangeProgressText(string progressText)
        {
            this.lblProgressInfoText.Text = progressText;
        }

        /// <summary>
        /// changes progress style
        /// </summary>
        /// <param name="progressStyle">style of the progress bar</param>
        private void ChangeProgressStyle(ProgressBarStyle progressStyle)
        {
            this.pgbProgressBar.Style = progressStyle;

            // Applies the same animation speed the constructor uses whenever the style switches to
            // Marquee.
            if (progressStyle == ProgressBarStyle.Marquee)
            {
                this.pgbProgressBar.MarqueeAnimationSpeed = 30;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposing only closes the window through Close. The disposed flag makes repeated Dispose
        /// calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    Close();
                }

                // Remember that the object has been disposed.
                this.disposed = true;
            }
        }

        private bool disposed;
    }
}
