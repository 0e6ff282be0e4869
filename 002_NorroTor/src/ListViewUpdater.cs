using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

/// <summary>
/// Aggiornamento asincrono degli elementi di una ListView
/// </summary>
public sealed class ListViewUpdater<T0>
{
    /// <summary>
    /// Operazione richiesta per un elemento
    /// </summary>
    public enum ItemState
    {
        Add,
        Update,
        Remove
    }

    /// <summary>
    /// Delegato per invocare un metodo che crea un singolo elemento 
    /// </summary>
    public delegate ListViewItem ItemFactory(T0 p_oRecord);

    /// <summary>
    /// Delegato per invocare un metodo che lavora su un elemento singolo
    /// </summary>
    public delegate void ItemRefreshHandler(ListViewItem p0);

    /// <summary>
    /// Delegato per creare un nuovo elemento
    /// </summary>
    private readonly ItemFactory _createItem;

    /// <summary>
    /// Delegato per aggiornare un elemento esistente
    /// </summary>
    private readonly ItemRefreshHandler _refreshItem;

    /// <summary>
    /// Se true il ciclo è attivo
    /// </summary>
    private bool _active;

    /// <summary>
    /// Il controllo
    /// </summary>
    private ListView _target;

    /// <summary>
    /// Ritardo in millisecondi tra una elaborazione e quella successiva
    /// </summary>
    private int _timeout;

    /// <summary>
    /// Elementi da elaborare
    /// </summary>
    private readonly Dictionary<T0, ItemState> _pending = new Dictionary<T0, ItemState>();

    /// <summary>
    /// Blocco
    /// </summary>
    private readonly ReaderWriterLockSlim _lock =
     new ReaderWriterLockSlim();

    /// <summary>
    /// Costruttore di default
    /// </summary>
    /// <param name="p_oCreateRecord">delegato per creare un elemento della ListView</param>
    /// <param name="p_oLavorateRecord">delegato per lavorare su un elemento esistente della ListView</param>
    public ListViewUpdater(ItemFactory p_oCreateRecord, ItemRefreshHandler p_oLavorateRecord)
    {
        _createItem = p_oCreateRecord;
        _refreshItem = p_oLavorateRecord;
    }

    /// <summary>
    /// Accoda un'operazione per un elemento
    /// </summary>
    /// <param name="p_oID">identificativo dell'elemento</param>
    /// <param name="p_nStatus">operazione richiesta</param>
    public void SetItemState(T0 p_oID, ItemState p_nStatus)
    {
        _lock.EnterWriteLock();

        // Pending requests for one key merge: Add then Remove, or Remove then Add, cancel out and
        // leave nothing queued; a queued Update is replaced by the new request; any other repeat
        // keeps the first request.
        if (_pending.ContainsKey(p_oID))
        {
            // un'aggiunta e una rimozione si annullano a vicenda
            if (_pending[p_oID] == ItemState.Add && p_nStatus == ItemState.Remove)
            {
                _pending.Remove(p_oID);
            }
            else if (_pending[p_oID] == ItemState.Remove && p_nStatus == ItemState.Add)
            {
                _pending.Remove(p_oID);
            }
            else if (_pending[p_oID] == ItemState.Update)
            {
                _pending[p_oID] = p_nStatus;
            }
        }
        else
        {
            _pending.Add(p_oID, p_nStatus);
        }

        _lock.ExitWriteLock();
    }

    /// <summary>
    /// Applica alla ListView le operazioni accodate
    /// </summary>
    /// <param name="p_oItemsAdd"></param>
    private void ProcessPending(ListView p_oItemsAdd)
    {
        var p_nItegerParameters = new RefreshWorker {listView = p_oItemsAdd, owner = this};

        _lock.EnterWriteLock();

        // creo un dizionario temporaneo per non bloccare l'inserimento
        // di più elementi mentre processo
        p_nItegerParameters.snapshot =
            new Dictionary<T0, ItemState>();

        // Copy under the lock, then clear, so requests queued while the interface thread applies
        // this batch go into the next one.
        foreach (var item in _pending)
            p_nItegerParameters.snapshot.Add(item.Key, item.Value);

        _pending.Clear();

        _lock.ExitWriteLock();

        // An empty batch skips the call to the interface thread entirely.
        if (p_nItegerParameters.snapshot.Count == 0)
            return;

        // aggiorno la ListView nel thread dell'interfaccia
        ImageHelpers.InvokeAsync(p_nItegerParameters.listView, p_nItegerParameters.ApplyChanges);
    }

    /// <summary>
    /// Elimina tutti i record da aggiungere in coda
    /// </summary>
    public void ResetList()
    {
        _lock.EnterWriteLock();

        _pending.Clear();

        _lock.ExitWriteLock();

        // Waiting one interval gives a batch already taken by the loop time to start before the
        // clear is queued behind it on the interface thread.
        Thread.Sleep(_timeout);

        ImageHelpers.InvokeAsync(_target, ClearItems);
    }

    /// <summary>
    /// Avvia il ciclo di scarico in parallelo
    /// </summary>
    /// <param name="p_oTarget"></param>
    /// <param name="p_nTimeout">tempo tra una elaborazione e quella successiva</param>
    public void Start(ListView p_oTarget, int p_nTimeout)
    {
        if (p_oTarget == null)
            return;

        _target = p_oTarget;
        _timeout = p_nTimeout;
        _active = true;

        // lancio il ciclo in parallelo
       Task.Factory.StartNew(RunLoop);
    }

    /// <summary>
    /// Stoppo il ciclo
    /// </summary>
    /// <param name="p_nClear"></param>
    public void Stop(bool p_nClear)
    {
        // The loop may already be in a pass when this returns and can then call ProcessPending
        // with the target set to null.
        _active = false;

        if (p_nClear)
            _target.Items.Clear();

        _target = null;
    }

    /// <summary>
    /// Svuota ListView.Items
    /// </summary>
    private void ClearItems()
    {
        _target.Items.Clear();
    }

    /// <summary>
    /// Ciclo principale
    /// </summary>
    private void RunLoop()
    {
        while (_active)
        {
            Thread.Sleep(_timeout);

            // svuoto la collezione inserendoli nella la listview da aggiornare
            ProcessPending(_target);
        }
    }

    /// <summary>
    /// Applica un gruppo di operazioni alla ListView
    /// </summary>
    private sealed class RefreshWorker
    {
        public ListView listView;
        public Dictionary<T0, ItemState> snapshot;
        public ListViewUpdater<T0> owner;

        internal void ApplyChanges()
        {
            var toRemove = new List<ListViewItem>();

            for (int i = 0; i < listView.Items.Count; i++)
            {
                var item = listView.Items[i];
                // Every item's Tag must hold its key of type T0, otherwise this cast throws.
                var id = (T0)item.Tag;

                if (snapshot.ContainsKey(id))
                {
                    var state = snapshot[id];
                    // Matched keys are taken out, so what remains after the scan is only keys with
                    // no item yet.
                    snapshot.Remove(id);

                    if (state == ItemState.Update)
                    {
                        owner._refreshItem(item);
                        // Redraw just this row so the refreshed item shows without repainting the
                        // whole list.
                        listView.RedrawItems(i, i, false);
                    }
                    else if (state == ItemState.Remove)
                    {
                        toRemove.Add(item);
                    }
                }
            }

            // Removals are collected first because removing while indexing forward would skip
            // items; Begin/EndUpdate makes them a single repaint.
            if (toRemove.Count > 0)
            {
                listView.BeginUpdate();

                foreach (var item in toRemove)
                    listView.Items.Remove(item);

                listView.EndUpdate();
            }

            // gli elementi rimasti con stato Add sono da creare
            var newItems = new List<ListViewItem>();

            foreach (var entry in snapshot)
                if (entry.Value == ItemState.Add)
                    newItems.Add(owner._createItem(entry.Key));

            listView.Items.AddRange(newItems.ToArray());
        }
    }
}
