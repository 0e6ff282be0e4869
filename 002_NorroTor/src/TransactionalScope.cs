/*
 * A pane host control that lets subclasses edit a working copy of an entity inside a transaction,
 * read through GetValue. Activation starts a transaction, and validation or deactivation start one
 * when none is open. When the base allows closing, the transaction is committed and the copy
 * cleared, while ApplyChangesAsync rolls back first.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.Core.Interfaces;
using static PaneManager;

public class TransactionalScope<T0> : PaneHostControl where T0 : class, IUpdatable<T0>, IAdvancedCloneable
{
  private T0 _copiaEntita;
  private Transaction<T0> _transaction;
  private T0 _entita;
  private Func<T0> _entitaFactory;
  /// <summary>
  /// Set by ConfirmAsync and cleared in the finally blocks of Deactivate and ApplyChangesAsync, so
  /// a second confirm before either runs returns false.
  /// </summary>
  private bool _confermaInCorso;

  private TransactionalScope()
  {
    SetCopiaEntita(null);
    _transaction = null;
    _entitaFactory = null;
    _entita = null;
    _confermaInCorso = false;
  }

  public TransactionalScope(T0 entita) : this()
  {
    if (entita == null)
      throw new ArgumentNullException(nameof(entita));
    _entita = entita;
  }

  public TransactionalScope(Func<T0> entitaFactory) : this()
  {
    if (entitaFactory == null)
      throw new ArgumentNullException(nameof(entitaFactory));
    _entitaFactory = entitaFactory;
  }

  protected T0 GetValue()
  {
    return _copiaEntita;
  }

  private void SetCopiaEntita(T0 value)
  {
    _copiaEntita = value;
  }

  public override bool IsValid()
  {
    if (base.IsValid())
    {
      if (_transaction == null)
        StartTransaction();
      return true;
    }
    return false;
  }

  public override async Task<bool> ConfirmAsync(PaneNavigation param)
  {
    if (_confermaInCorso)
      return false;
    _confermaInCorso = true;
    return await base.ConfirmAsync(param);
  }

  public override bool CanClose()
  {
    if (base.CanClose())
    {
      _transaction.Commit();
      // After this, GetValue returns null until the next StartTransaction.
      SetCopiaEntita(null);
      _transaction = null;
      return true;
    }
    return false;
  }

  public override void Activate()
  {
    base.Activate();
    StartTransaction();
  }

  public override void Deactivate()
  {
    try
    {
      base.Deactivate();
      if (_transaction == null)
        StartTransaction();
    }
    finally
    {
      _confermaInCorso = false;
    }
  }

  public override Task ApplyChangesAsync(PaneNavigation param)
  {
    try
    {
      _transaction?.Rollback();
      return base.ApplyChangesAsync(param);
    }
    finally
    {
      _confermaInCorso = false;
    }
  }

  protected void StartTransaction()
  {
    _transaction = TransactionFactory.Create<T0>();
    // When a factory was given, it is called on every start, so each transaction begins from a
    // newly built entity.
    if (_entitaFactory != null)
      SetCopiaEntita(_transaction.Start(_entitaFactory()));
    else
      SetCopiaEntita(_transaction.Start(_entita));
  }

  // ===== Designer =====
  private void InitializeComponent()
  {
    SuspendLayout();
    // 
    // Caption
    // 
    Caption.Location = new System.Drawing.Point(958, 12);
    // 
    // StatusLabel
    // 
    StatusLabel.Location = new System.Drawing.Point(958, 29);
    // 
    // TransactionalScope<T0>
    // 
    Name = "xq";
    Size = new System.Drawing.Size(1068, 597);
    ResumeLayout(false);
    PerformLayout();
  }
}
