/*
 * Contract for the state object behind a page editing pane, itself stateful so its own state can
 * be captured. Callers subscribe to state-change and save-request events, ask about the active,
 * previous and next panes and the current creation step, and move between them. Asynchronous
 * methods cover checks before leaving or navigating, saving, applying changes and loading,
 * alongside lifecycle calls from Initialize and Activate through Deactivate, Close and Dispose.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Project.Interfaces;
using NorroTor.UI;

public partial interface IPageEditorState : IStateful<IPageEditorState> {
    void SubscribeStateChanged(EventHandler<PaneSwitchEventArgs> handler);
    void UnsubscribeStateChanged(EventHandler<PaneSwitchEventArgs> handler);
    void SubscribeSaveRequested(EventHandler<PaneSwitchEventArgs> handler);
    void UnsubscribeSaveRequested(EventHandler<PaneSwitchEventArgs> handler);
    PaneEnum GetActivePane();
    bool IsDirty();
    bool CanGoBack();
    bool IsHomeEnabled();
    bool IsTemplateLocked();
    bool ShowPreview();
    bool IsReadOnly();
    string GetPageTitle();
    string GetPageName();
    CreationStep GetCurrentStep();
    void SetCurrentStep(CreationStep step);
    PaneManager GetCurrentPageState();
    void SetCurrentPageState(PaneManager state);
    PaneEnum GetPreviousPane();
    PaneEnum GetNextPane();
    void MoveNext();
    void MovePrevious();
    Task<bool> CanLeaveAsync();
    bool IsValid();
    Task<bool> ConfirmAsync(PaneManager.PaneNavigation navigation);
    bool HasPendingChanges();
    Task SaveAsync();
    void Refresh2();
    void ApplyChanges(PaneManager.PaneNavigation navigation);
    Task ApplyChangesAsync(PaneManager.PaneNavigation navigation);
    bool CanClose();
    void ResetState();
    void Activate();
    void Deactivate();
    Task LoadAsync();
    void Initialize();
    void HandleKeyDown(KeyEventArgs e);
    void Close();
    void Dispose();
    void Bind(ImageButton button);
}
