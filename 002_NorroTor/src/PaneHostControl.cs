/*
 * Base WinForms control for the panes of the main editor window. It keeps pane flags, a caption, a
 * status label and a divider, and offers navigation and validation hooks whose defaults subclasses
 * override. Its async wrappers start a task that passes validate, apply, refresh or deactivate
 * work to the host control through ImageHelpers.InvokeSafely. Pane switches and save actions go to
 * subscribers through two private events. Dispose tears down the child controls, including the
 * contents of nested panels.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.States;
using NorroTor.Core.Helpers;
using NorroTor.UI;
using static PaneManager;

/// <summary>
/// Base control for the panes hosted in the main editor window.
/// </summary>
public partial class PaneHostControl : UserControl, IPageEditorState, IStateful<IPageEditorState>, IDisposable
{
  #region Events

  /// <summary>
  /// Kept private so callers can only attach through the Subscribe and Unsubscribe methods;
  /// RaisePaneRequested fires it.
  /// </summary>
  private event EventHandler<PaneSwitchEventArgs> stateChanged;
  /// <summary>
  /// Fired by RaiseActionRequested with an action and callback pair for a subscriber to run.
  /// </summary>
  private event EventHandler<PaneSwitchEventArgs> saveRequested;

  #endregion

  #region Fields
  private bool templateLocked;
  private bool showPreview;
  private bool readOnly;
  private bool canGoBack;
  private bool homeEnabled;
  protected bool IsBusy;
  private bool dirty;
  private string pageTitle;
  /// <summary>
  /// Stays null until SetCurrentPageState is called, so GetStateKey needs that call first.
  /// </summary>
  private PaneManager currentPageState;
  private CreationStep currentStep;
  private System.ComponentModel.IContainer components;
  protected SeparatorLabel Caption;
  private UnderlineLabel underlineLabel;
  protected Label StatusLabel;
  private SeparatorLabel divider;

  #endregion

  #region Constructor

  public PaneHostControl()
  {
    InitializeComponent();
    // Setting the step also recolours any highlighted ImageButton already added by
    // InitializeComponent.
    SetCurrentStep(CreationStep.General);
    // These five setters write templateLocked, showPreview, readOnly, canGoBack and homeEnabled,
    // so all five flags start true while dirty stays false.
    SetIsReadOnly(true);
    SetIsLocked(true);
    SetCanSave(true);
    SetCanClose(true);
    SetCanNavigate(true);
  }
  #endregion

  #region Event accessors

  public void SubscribeStateChanged(EventHandler<PaneSwitchEventArgs> handler)
  {
    stateChanged += handler;
  }

  public void UnsubscribeStateChanged(EventHandler<PaneSwitchEventArgs> handler)
  {
    stateChanged -= handler;
  }

  public void SubscribeSaveRequested(EventHandler<PaneSwitchEventArgs> handler)
  {
    saveRequested += handler;
  }

  public void UnsubscribeSaveRequested(EventHandler<PaneSwitchEventArgs> handler)
  {
    saveRequested -= handler;
  }

  #endregion

  #region Properties

  public virtual PaneEnum GetActivePane()
  {
    return PaneEnum.Default;
  }

  public bool IsTemplateLocked()
  {
    return templateLocked;
  }

  /// <summary>
  /// Writes templateLocked, the value IsTemplateLocked returns.
  /// </summary>
  protected void SetCanSave(bool value)
  {
    templateLocked = value;
  }

  public bool ShowPreview()
  {
    return showPreview;
  }

  /// <summary>
  /// Writes showPreview, the value ShowPreview returns.
  /// </summary>
  protected void SetCanClose(bool value)
  {
    showPreview = value;
  }

  public bool IsReadOnly()
  {
    return readOnly;
  }

  /// <summary>
  /// Writes readOnly, the value IsReadOnly returns.
  /// </summary>
  protected void SetCanNavigate(bool value)
  {
    readOnly = value;
  }

  public virtual bool CanGoBack()
  {
    return canGoBack;
  }

  /// <summary>
  /// Writes canGoBack, the value CanGoBack returns.
  /// </summary>
  protected virtual void SetIsReadOnly(bool value)
  {
    canGoBack = value;
  }

  public virtual bool IsHomeEnabled()
  {
    return homeEnabled;
  }

  /// <summary>
  /// Writes homeEnabled, the value IsHomeEnabled returns.
  /// </summary>
  protected virtual void SetIsLocked(bool value)
  {
    homeEnabled = value;
  }

  /// <summary>
  /// Defines if the pane contains modified data
  /// </summary>
  public virtual bool IsDirty()
  {
    return dirty;
  }

  protected virtual void SetIsDraft(bool value)
  {
    dirty = value;
  }

  public virtual string GetPageName()
  {
    return ControlLocalizer.Translate(StringResolver.GetString(1999220218));
  }

  public string GetCaption()
  {
    return Caption.Text;
  }

  public void SetCaption(string name)
  {
    Caption.Text = name;
  }

  /// <summary>
  /// Each pane should have a title.
  /// </summary>
  public virtual string GetPageTitle()
  {
    return pageTitle;
  }

  public virtual string GetStateKey()
  {
    return GetCurrentPageState().BuildHistoryPath();
  }

  public string GetStatus()
  {
    return StatusLabel.Text;
  }

  public void SetStatus(string status)
  {
    StatusLabel.Text = status;
  }

  protected BLManager GetBusinessManager()
  {
    return BLManager.GetInstance();
  }

  public PaneManager GetCurrentPageState()
  {
    return currentPageState;
  }

  public void SetCurrentPageState(PaneManager pageState)
  {
    currentPageState = pageState;
  }

  public CreationStep GetCurrentStep()
  {
    return currentStep;
  }

  public void SetCurrentStep(CreationStep step)
  {
    currentStep = step;
    UpdateButtonColors(currentStep);
  }

  #endregion

  #region Methods

  public virtual void MoveNext()
  {
    // Records the caption text as the title that GetPageTitle returns.
    pageTitle = Caption.Text;
  }

  public virtual void MovePrevious()
  {
    Log.Add(Name, Log.LogLevel.Operation);
  }

  public virtual PaneEnum GetPreviousPane()
  {
    return PaneEnum.Default;
  }

  public virtual PaneEnum GetNextPane()
  {
    return PaneEnum.Default;
  }

  public virtual void OnLoading()
  {
  }

  public virtual bool CanClose()
  {
    return true;
  }

  public virtual void Activate()
  {
  }

  public virtual void ResetState()
  {
  }

  public virtual void Initialize()
  {
  }

  public virtual async Task<bool> CanLeaveAsync()
  {
    // The task passes IsValid to the host control through ValidateOnUi, so the base result also
    // depends on IsValid's side effect on the main form subtitle.
    return await Task<bool>.Factory.StartNew(ValidateOnUi);
  }

  protected void RegisterInstance()
  {
    MainForm.GetCurrentInstance().SetTitleText(this);
  }

  protected void UnregisterInstance()
  {
    MainForm.GetCurrentInstance().SetSubtitleText(this);
  }

  public virtual bool CanAcceptControl(Control c)
  {
    return true;
  }

  public virtual bool IsValid()
  {
    // Pushes this pane to the main form's subtitle before reporting success.
    UnregisterInstance();
    return true;
  }

  public virtual bool HasPendingChanges()
  {
    return true;
  }

  public virtual async Task<bool> ConfirmAsync(PaneNavigation mode)
  {
    return await Task<bool>.Factory.StartNew(() =>
    {
      bool result = false;
      // The result returned is whatever the delegate has stored when InvokeSafely returns, and
      // false if it has not run.
      ImageHelpers.InvokeSafely(MainForm.GetViewState().HostControl(), () =>
      {
        result = ValidateRequest(mode);
      });
      return result;
    });
  }

  public virtual bool ValidateRequest(PaneNavigation mode)
  {
    // A clean pane is checked for every mode, while a dirty pane is checked only for Next and
    // Jump. With the base overrides both checks pass, so the result is true in every case.
    Caption.Focus();

    if (IsDirty())
    {
      if (mode == PaneNavigation.Next || mode == PaneNavigation.Jump)
      {
        if (!HasPendingChanges())
        {
          return false;
        }

        if (!CanClose())
        {
          return false;
        }
      }
    }
    else
    {
      if (!HasPendingChanges())
      {
        return false;
      }

      if (!CanClose())
      {
        return false;
      }
    }
    return true;
  }

  public virtual async Task SaveAsync()
  {
    // The value from RefreshOnUi is discarded; awaiting only waits for the refresh request to
    // finish.
    await Task.Factory.StartNew<bool>(RefreshOnUi);
  }

  public virtual void Refresh2()
  {
  }

  public virtual async Task ApplyChangesAsync(PaneNavigation mode)
  {
    await Task.Factory.StartNew(() =>
    {
      ImageHelpers.InvokeSafely(MainForm.GetViewState().HostControl(), () =>
      {
        ApplyChanges(mode);
      });
    });
  }

  public virtual void Deactivate()
  {
  }

  public virtual async Task LoadAsync()
  {
    await Task.Factory.StartNew(() =>
    {
      // Loading in the base class only runs Deactivate on the host control.
      ImageHelpers.InvokeSafely(MainForm.GetViewState().HostControl(), Deactivate);
    });
  }

  public virtual void ApplyChanges(PaneNavigation mode)
  {
    // Reset follows the same test as ValidateRequest: a clean pane always resets, and a dirty pane
    // resets only on Next or Jump.
    bool reset = false;
    if (IsDirty())
    {
      if (mode == PaneNavigation.Next || mode == PaneNavigation.Jump)
      {
        reset = true;
      }
    }
    else
    {
      reset = true;
    }

    if (reset)
    {
      ResetState();
    }
  }

  protected bool RaisePaneRequested(PaneEnum pane)
  {
    if (stateChanged == null)
    {
      // With no subscriber the request counts as not handled, and the caller gets false.
      return false;
    }
    PaneSwitchEventArgs args = new PaneSwitchEventArgs(pane);
    stateChanged(this, args);
    // Returns true only when a subscriber received the event and left it unmarked as handled.
    return !args.GetIsHandled();
  }

  protected bool RaiseActionRequested(Func<Task<bool>> action, Func<Task> callback)
  {
    // Same contract as RaisePaneRequested, but this one carries an action and a callback instead
    // of a pane.
    if (saveRequested == null)
    {
      return false;
    }
    PaneSwitchEventArgs args = new PaneSwitchEventArgs(action, callback);
    saveRequested(this, args);
    return !args.GetIsHandled();
  }

  public virtual void HandleKeyDown(KeyEventArgs e)
  {
  }

  public virtual void Close()
  {
  }

  public void DisposeControls(Control.ControlCollection controls)
  {
    int count = controls.Count;
    int index = 0;
    // Disposing a WinForms control removes it from its parent's collection, so the index only
    // advances when the count is unchanged. For example, with three controls, disposing index 0
    // drops the count to 2 and index 0 is visited again.
    while (controls.Count > index)
    {
      // Panels are emptied first, so nested controls are disposed before their container.
      if (controls[index] is Panel)
      {
        DisposeControls(controls[index].Controls);
        controls[index].Dispose();
      }
      else
      {
        controls[index].Dispose();
      }

      if (controls.Count == count)
      {
        index++;
      }
      else
      {
        count = controls.Count;
      }
    }
  }

  #region IStateful<IPageEditorState> Members

  /// <summary>
  /// Return a new state based on this instance. This method can be override if a sub class need
  /// specifics feature.
  /// </summary>
  public virtual State<IPageEditorState> GetState()
  {
    PaneState state = new PaneState();
    // The base class reports PaneEnum.Default unless GetActivePane is overridden.
    state.SetPane(GetActivePane());
    return state;
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing)
    {
      if (components != null)
      {
        components.Dispose();
      }
      // Runs after the designer container is disposed, so child controls are released before base
      // disposal.
      DisposeControls(Controls);
    }

    base.Dispose(disposing);
  }
  #endregion

  private void UpdateButtonColors(CreationStep step)
  {
    foreach (object control in Controls)
    {
      ImageButton button = control as ImageButton;
      // Only buttons directly in this control's collection and in Highlighted mode get the step
      // colour.
      if (button != null && button.Mode == ImageButton.ButtonState.Highlighted)
      {
        Color color = GetThemeColor(step);
        button.NormalBackColor = color;
        button.BackColor = color;
        button.CheckedBackColor = color;
      }
    }
  }

  internal Color GetThemeColor(CreationStep step)
  {
    // Returns the same colour for every step.
    return Color.FromArgb(8, 133, 174);
  }

  public void ResizeDivider(bool bothSides)
  {
    // For example, with Width 1068 and divider.Left 20, bothSides gives 1028 (the same margin on
    // the right) and otherwise 1048.
    int width = Width - divider.Left - (bothSides ? divider.Left : 0);
    // Assigning only on change avoids a needless resize.
    if (divider.Width != width)
    {
      divider.Width = width;
    }
  }

  public virtual void Bind(ImageButton button)
  {
    string paneName = MainForm.GetViewState().CurrentPane().ToString();
    TooltipForm tooltip = new TooltipForm();
    // The tooltip shows the status text and the current pane name, anchored to the button within
    // the parent.
    tooltip.ShowAt(Parent, button, StatusLabel.Text, paneName, null);
  }

  private void InitializeComponent()
  {
    components = new System.ComponentModel.Container();
    StatusLabel = new System.Windows.Forms.Label();
    underlineLabel = new UnderlineLabel(components);
    Caption = new SeparatorLabel();
    divider = new SeparatorLabel();
    SuspendLayout();
    // 
    // StatusLabel
    // 
    StatusLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    StatusLabel.AutoSize = true;
    StatusLabel.BackColor = System.Drawing.Color.Transparent;
    StatusLabel.Location = new System.Drawing.Point(958, 29);
    StatusLabel.Name = StringResolver.GetString(1998642262);
    StatusLabel.Size = new System.Drawing.Size(79, 13);
    StatusLabel.TabIndex = 4;
    StatusLabel.Text = StringResolver.GetString(1998642262);
    StatusLabel.Visible = false;
    // 
    // underlineLabel
    // 
    underlineLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    underlineLabel.AutoSize = true;
    underlineLabel.BackColor = System.Drawing.Color.Transparent;
    underlineLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    underlineLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
    underlineLabel.Location = new System.Drawing.Point(959, 46);
    underlineLabel.Name = StringResolver.GetString(1999220108);
    underlineLabel.Size = new System.Drawing.Size(86, 13);
    underlineLabel.TabIndex = 1;
    underlineLabel.Text = StringResolver.GetString(1999220108);
    underlineLabel.Visible = false;
    // 
    // Caption
    // 
    Caption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    Caption.AutoSize = true;
    Caption.BackColor = System.Drawing.Color.Transparent;
    Caption.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
    Caption.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    Caption.TextColor = System.Drawing.Color.Black;
    Caption.Location = new System.Drawing.Point(958, 12);
    Caption.Name = StringResolver.GetString(1999220129);
    Caption.Size = new System.Drawing.Size(61, 15);
    Caption.TabIndex = 0;
    Caption.Text = StringResolver.GetString(1999220129);
    Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    Caption.Visible = false;
    // 
    // divider
    // 
    divider.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    divider.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
    divider.LineColor = System.Drawing.Color.Silver;
    divider.Location = new System.Drawing.Point(20, 1);
    divider.LineMargin = new System.Windows.Forms.Padding(0);
    divider.Name = StringResolver.GetString(1999220151);
    divider.Size = new System.Drawing.Size(1028, 1);
    divider.TabIndex = 9;
    divider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // PaneHostControl
    // 
    AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
    BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
    Controls.Add(divider);
    Controls.Add(StatusLabel);
    Controls.Add(underlineLabel);
    Controls.Add(Caption);
    Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    Margin = new System.Windows.Forms.Padding(0);
    Name = StringResolver.GetString(1999219780);
    Size = new System.Drawing.Size(1068, 597);
    ResumeLayout(false);
    PerformLayout();
  }
  #endregion

  #region Methods Private

  private bool ValidateOnUi()
  {
    bool result = false;
    // Runs IsValid through the host control and returns false unless the delegate stored a value
    // by the time InvokeSafely returns.
    ImageHelpers.InvokeSafely(MainForm.GetViewState().HostControl(), () =>
    {
      result = IsValid();
    });
    return result;
  }

  private bool RefreshOnUi()
  {
    bool result = false;
    ImageHelpers.InvokeSafely(MainForm.GetViewState().HostControl(), () =>
    {
      Refresh2();
    });
    // Nothing assigns result, so this returns false.
    return result;
  }

  #endregion
}
