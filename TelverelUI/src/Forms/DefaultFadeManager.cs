/*
 * Steps a frame counter between 0 and the frame count on a Windows Forms timer. It raises Update
 * after each tick and Completed once the counter reaches the end for the current direction. Fade
 * sets the direction (+1 or -1) and starts the timer from wherever the counter already is, so
 * reversing mid-fade resumes from the current frame. When no fade bitmaps are ready, Fade jumps
 * straight to the end frame and raises Completed without ticking. The manager owns the two
 * bitmaps: replacing one disposes the old one, and Dispose stops the timer and releases both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telverel.UI.Forms
{
    /// <summary>
    /// A fade manager driven by a Windows Forms timer, so its events are raised on the UI
    /// thread.
    /// </summary>
    public class DefaultFadeManager : IFadeManager
    {
        #region Fields
        private readonly Timer _timer;
        private int _frameCount;
        private int _currentFrame;
        private int _step;
        private bool _isCreateFadeBitmap;
        private Bitmap _normalBitmap;
        private Bitmap _hoverBitmap;
        #endregion

        /// <summary>
        /// Initialises a fade manager for a control, taking its frame count and interval.
        /// </summary>
        /// <param name="control">The control that fades.</param>
        public DefaultFadeManager(ISupportFadeControl control)
        {
            // The control's values are copied once here, so the manager only sees later changes
            // through its own FrameCount and Interval setters.
            _frameCount = control.FrameCount;
            _timer = new Timer();
            _timer.Interval = control.FadeInterval;
            _timer.Tick += new EventHandler(TimerTick);
        }

        #region Events
        /// <inheritdoc />
        public event EventHandler Update;

        /// <inheritdoc />
        public event EventHandler Completed;
        #endregion

        #region Properties
        /// <inheritdoc />
        public int FrameCount
        {
            get { return _frameCount; }
            set { _frameCount = value; }
        }

        /// <inheritdoc />
        public int Interval
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }

        /// <inheritdoc />
        public int CurrentFrame
        {
            get { return _currentFrame; }
        }

        /// <inheritdoc />
        public bool IsCreateFadeBitmap
        {
            get { return _isCreateFadeBitmap; }
            set { _isCreateFadeBitmap = value; }
        }

        /// <inheritdoc />
        public Bitmap NormalBitmap
        {
            get { return _normalBitmap; }
            set
            {
                // Assigning the same bitmap again keeps it alive, and only a replaced bitmap is
                // disposed, so whoever assigns a bitmap hands its ownership to the manager.
                if (_normalBitmap != null && _normalBitmap != value)
                    _normalBitmap.Dispose();
                _normalBitmap = value;
            }
        }

        /// <inheritdoc />
        public Bitmap HoverBitmap
        {
            get { return _hoverBitmap; }
            set
            {
                if (_hoverBitmap != null && _hoverBitmap != value)
                    _hoverBitmap.Dispose();
                _hoverBitmap = value;
            }
        }
        #endregion

        #region Methods
        /// <inheritdoc />
        public void Fade(FadeType type)
        {
            // Only the direction changes and _currentFrame is not reset, so an In fade cancelled
            // at frame 3 of 10 and followed by Out ticks 2, 1, 0.
            _step = type == FadeType.In ? 1 : -1;

            if (!_isCreateFadeBitmap)
            {
                // The control has no bitmaps to animate (for example at zero size): jump to
                // the end.
                _timer.Stop();
                _currentFrame = _step > 0 ? _frameCount : 0;
                OnCompleted();
                return;
            }

            _timer.Start();
        }

        /// <inheritdoc />
        public void Cancel()
        {
            _timer.Stop();
        }

        /// <summary>
        /// Stops the timer and releases the bitmaps.
        /// </summary>
        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
            // Going through the setters disposes each bitmap still held.
            NormalBitmap = null;
            HoverBitmap = null;
        }

        private void TimerTick(object sender, EventArgs e)
        {
            // Frame at which this direction ends: _frameCount for In, 0 for Out.
            int last = _step > 0 ? _frameCount : 0;
            // The clamp keeps the counter within 0 to _frameCount. At frame 10 of 10 with step +1
            // it stays 10, so a fade started at its end completes on the first tick.
            _currentFrame = Math.Max(0, Math.Min(_frameCount, _currentFrame + _step));

            // Update is raised for the final frame too, before Completed.
            OnUpdate();

            if (_currentFrame == last)
            {
                _timer.Stop();
                OnCompleted();
            }
        }

        private void OnUpdate()
        {
            // Reading the delegate into a local first means a handler removed between the null
            // check and the call cannot leave it null.
            EventHandler handler = Update;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void OnCompleted()
        {
            EventHandler handler = Completed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        #endregion
    }
}
