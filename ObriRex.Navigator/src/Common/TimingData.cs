using System;
using System.Windows.Forms;

namespace ObriRex.Navigator.Common {

  /// <summary>
  /// Handler for timed handling
  /// </summary>
  /// <param name="sender">The <see cref="TimingData"/> containing the timing information.</param>
  /// <param name="e">The Event arguments. Contains calculated values for animation progress calculation.</param>
  internal delegate void TimingEventHandler(TimingData sender, TimingEventArgs e);

  /// <summary>
  /// Contains information about one object's animation progress.
  /// </summary>
  internal class TimingData {
    private bool m_active;

    private int m_firstTick;
    private int m_recentTick;
    private int m_finalTick;
    private int m_tickDelta;
    private TimingEventHandler m_handler;
    private object m_timedObject;


    public TimingData(object timedObject) {
      m_active = false;
      m_timedObject = timedObject;

    }

    /// <summary>
    /// Initializes animation
    /// </summary>
    /// <param name="handler">The <see cref="TimingEventHandler"/> to be called during the duration of the animation.</param>
    /// <param name="duration">The total duration of the animation.</param>
    /// <param name="minDelta">Guaranteed time between calls to the Handler during this animation.</param>
    public void InitTiming(TimingEventHandler handler, int duration, int minDelta) {
      InitTiming(handler, TimingManager.TickCount, duration, minDelta);
    }

    /// <summary>
    /// Initializes animation
    /// </summary>
    /// <param name="handler">The <see cref="TimingEventHandler"/> to be called during the duration of the animation.</param>
    /// <param name="currentTick">The value to use as the start of the animation.</param>
    /// <param name="duration">The total duration of the animation.</param>
    /// <param name="minDelta">Guaranteed time between calls to the Handler during this animation.</param>
    public void InitTiming(TimingEventHandler handler, int currentTick, int duration, int minDelta) {
      // Restarting an active animation first finishes the old one, so its handler still gets a
      // final call marked as finished.
      if (m_active)
        FinishTiming(currentTick);

      m_active = true;
      m_firstTick = currentTick;
      m_recentTick = currentTick;
      // The end tick is start plus duration; with a start of 1000 and a duration of 250, the
      // animation finishes at 1250.
      m_finalTick = currentTick + duration;
      m_tickDelta = minDelta;
      m_handler = handler;

      // The manager is told after every field is set, so it never reads a half-initialised
      // animation.
      TimingManager.Instance.OnDataChanged();
    }

    /// <summary>
    /// Finishes the animation by invoking the handler with the last timing info.
    /// </summary>
    /// <param name="currentTick"></param>
    public void FinishTiming(int currentTick) {
      m_active = false;
      // The final call reports the real elapsed time, which can exceed Duration when the tick
      // arrives late.
      InvokeHandler(new TimingEventArgs(Duration, currentTick - FirstTick, TimedObject, true));
    }

    /// <summary>
    /// Executes the animation, invoking the Handler with the updated timing info.
    /// </summary>
    /// <param name="currentTick">The value right now.</param>
    internal void DoEvent(int currentTick) {
      lock (this) {
        // The last update is sent as soon as the tick reaches or passes FinalTick, even when it
        // falls between regular deltas.
        if (currentTick >= FinalTick) {
          FinishTiming(currentTick);
        }
        else {
          // Send update
          InvokeHandler(new TimingEventArgs(Duration, currentTick - FirstTick, TimedObject, false));
          // The recent tick advances only after the handler has been queued or run, and
          // NextEstimatedTick builds on it.
          m_recentTick = currentTick;
        }
      }
    }

    /// <summary>
    /// Gets the elapsed progress since the start of the animation.
    /// </summary>
    public int GetElapsedTicks() {
      // Int subtraction keeps this right when the tick counter wraps, as long as the animation is
      // shorter than the wrap span.
      return TimingManager.TickCount - FirstTick;
    }

    public float GetProgress() {
      if (!Active)
        return 1f;

      // A zero duration gives infinity or NaN here. Infinity is clamped to 1, while NaN fails both
      // checks and is returned unchanged. Halfway through a 200-tick animation the result is 0.5.
      float prog = (float)GetElapsedTicks() / Duration;
      if (prog < 0)
        return 0;
      else if (prog > 1)
        return 1;

      return prog;
    }


    /// <summary>
    /// Event invoker, fires the various events.
    /// </summary>
    protected void InvokeHandler(TimingEventArgs args) {
      bool bInvokedCorrectly = false;
      if (Handler != null) {
        // When the handler belongs to a control it is marshalled to that control's UI thread
        // without waiting.
        if (TimingManager.IsControlThatCanInvoke(Handler.Target)) {
          try {
            ((Control)Handler.Target).BeginInvoke(Handler, new object[] { this, args });
            bInvokedCorrectly = true;
          }
          catch (System.InvalidOperationException) {
          } // Happens when the control has been disposed
        }
      }
      else {
        // With no handler there is nothing to call, so this counts as delivered.
        bInvokedCorrectly = true;
      }

      if (!bInvokedCorrectly) {
        // If the handler is not a control method, or BeginInvoke failed, the handler runs
        // synchronously on the calling thread.
        Handler(this, args);
      }
    }

    /// <summary>
    /// Gets whether the animation is active or has already ended
    /// </summary>
    public bool Active {
      get {
        return m_active;
      }
    }

    /// <summary>
    /// Tick value of the first call.
    /// </summary> 
    public int FirstTick {
      get {
        return m_firstTick;
      }
    }

    /// <summary>
    /// Tick value of the most recent call.
    /// </summary>
    public int RecentTick {
      get {
        return m_recentTick;
      }
    }

    /// <summary>
    /// Tick value of the next estimated call
    /// </summary>
    public int NextEstimatedTick {
      get {
        // The next call is expected after TickDelta, but never later than the end tick.
        return Math.Min(RecentTick + TickDelta, FinalTick);
      }
    }

    /// <summary>
    /// Tick value of the last call. May not equal the last call if a manual call is made.
    /// </summary>
    public int FinalTick {
      get {
        return m_finalTick;
      }
    }

    /// <summary>
    /// Guaranteed delta between timing events.
    /// </summary>
    public int TickDelta {
      get {
        return m_tickDelta;
      }
    }

    /// <summary>
    /// The duration of the animation.
    /// </summary>
    public int Duration {
      get {
        // Duration is derived from the stored ticks rather than kept separately, so it always
        // matches FinalTick.
        return FinalTick - FirstTick;
      }
    }

    /// <summary>
    /// Event handler that will be called at each event.
    /// </summary>
    public TimingEventHandler Handler {
      get {
        return m_handler;
      }
    }

    /// <summary>
    /// The object that data is stored for.
    /// </summary>
    public object TimedObject {
      get {
        return m_timedObject;
      }
    }
  }
}
