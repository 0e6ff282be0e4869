using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// This control represents a switch with 2 states.
// Every time the user clicks it, its state is changed.
public sealed class ToggleImageControl : Control
{
    private EventHandler onChange;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Starts on, matching DefaultValue(true) on Toggled.
    /// </summary>
    private bool onState = true;

    #region Constructors

    public ToggleImageControl()
    {
        InitializeComponent();

        // Initialize size
        this.MaximumSize = this.MinimumSize = ImageResources.GetBitmap132().Size;
        
        // Re-paint
        Repaint();
    }

    #endregion
    
    //------------- Properties -------------/
    #region Properties
    [Browsable(true)]
    [DefaultValue(true)]
    public bool Toggled
    {
        get
        {
            return onState;
        }

        set
        {// If value is different
            // Setting the same value again neither repaints nor raises the change event.
            if (this.onState != value)
            {// Change value
                onState = value;

                // Update image
                Repaint();

                // Raise event
                onChange?.Invoke(this, EventArgs.Empty);
            }
        }
    }
    #endregion
    //------------------- Functions ---------------------/
    #region PublicFunctions
    public void AddToggledChangedHandler(EventHandler handlerToAdd)
    {
        EventHandler currentHandler = onChange;
        EventHandler compareHandler;
        do
        {
            compareHandler = currentHandler;
            EventHandler handler = (EventHandler)Delegate.Combine (compareHandler, handlerToAdd);
            // Lock-free add: retry until no other thread swapped onChange between the read and the
            // write, so a concurrent add or remove is never lost.
            currentHandler = System.Threading.Interlocked.CompareExchange (ref onChange, handler, compareHandler);
        }
        while (currentHandler != compareHandler);
    }

    public void RemoveToggledChangedHandler(EventHandler handlerToRemove)
    {
        EventHandler currentHandler = onChange;
        EventHandler compareHandler;
        do
        {
            compareHandler = currentHandler;
            EventHandler handler = (EventHandler)Delegate.Remove (compareHandler, handlerToRemove);
            // Same retry as adding; removing a handler that is not registered leaves the list
            // unchanged, and removing the last one sets onChange to null.
            currentHandler = System.Threading.Interlocked.CompareExchange (ref onChange, handler, compareHandler);
        }
        while (currentHandler != compareHandler);
    }
    #endregion

    #region PrivateFunctions
    private void Repaint()
    {
        // Disabled takes priority: the disabled image shows whatever the toggle state, and
        // re-enabling repaints from onState.
        if (!this.Enabled)
        {
            this.BackgroundImage = ImageResources.GetBitmap130();
        }
        else if (this.onState == true)
        {
            this.BackgroundImage = ImageResources.GetBitmap132();
        }
        else
        {
            this.BackgroundImage = ImageResources.GetBitmap131();
        }
    }
    
    private void OnEnabledChanged(object sender, EventArgs e) { this.Repaint(); }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() 
    {
        this.SuspendLayout();

        // Subscribe events
        this.EnabledChanged += new EventHandler(OnEnabledChanged);   // When enabled changed event is fired callback method is called.
        this.Click += (sndr, args) => { this.Toggled = !this.Toggled; };    // When the control is clicked its state is changed
                                                                            // by the anonymous method defined here.

        this.ResumeLayout(false);
    }


    #endregion
}
