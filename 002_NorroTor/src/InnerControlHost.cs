/*
 * Wraps a child control, docked to fill this host, and presents the pair as one IVisualElement.
 * Location, size, tag, visibility, enabled state, margin and child controls are read and written
 * on the host itself. Click listeners, IsEmpty and GetInnerFlag are forwarded to the separate
 * inner element given to the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class InnerControlHost : Control, IVisualElement
{
  private IVisualElement inner;

  /// <summary>
  /// Margin and padding are zeroed so the filled child meets the host edges.
  /// </summary>
  public InnerControlHost(Control control, IVisualElement innerElement)
  {
    SetInner(innerElement);
    Margin = new Padding(0);
    Padding = new Padding(0);
    Controls.Add(control);
    control.Dock = DockStyle.Fill;
  }

  public IVisualElement GetInner()
  {
    return this.inner;
  }

  private void SetInner(IVisualElement value)
  {
    this.inner = value;
  }

  /// <summary>
  /// Reports the inner element's enabled state, which can differ from the host's own Enabled
  /// returned by GetEnabled.
  /// </summary>
  public bool GetInnerFlag()
  {
    return GetInner().GetEnabled();
  }

  public void AddClickListener(EventHandler handler)
  {
    GetInner().AddClickListener(handler);
  }

  public void RemoveClickListener(EventHandler handler)
  {
    GetInner().RemoveClickListener(handler);
  }

  Control.ControlCollection IVisualElement.GetControls()
  {
    return Controls;
  }

  Point IVisualElement.GetLocation()
  {
    return Location;
  }

  void IVisualElement.SetLocation(Point value)
  {
    Location = value;
  }

  int IVisualElement.GetWidth()
  {
    return Width;
  }

  void IVisualElement.SetWidth(int value)
  {
    Width = value;
  }

  int IVisualElement.GetHeight()
  {
    return Height;
  }

  void IVisualElement.SetHeight(int value)
  {
    Height = value;
  }

  object IVisualElement.GetTag()
  {
    return Tag;
  }

  bool IVisualElement.IsEmpty()
  {
    return GetInner().IsEmpty();
  }

  void IVisualElement.SetTag(object value)
  {
    Tag = value;
  }

  bool IVisualElement.GetVisible()
  {
    return Visible;
  }

  void IVisualElement.SetVisible(bool value)
  {
    Visible = value;
  }

  bool IVisualElement.GetEnabled()
  {
    return Enabled;
  }

  void IVisualElement.SetEnabled(bool value)
  {
    Enabled = value;
  }

  Padding IVisualElement.GetMargin()
  {
    return Margin;
  }

  void IVisualElement.SetMargin(Padding value)
  {
    Margin = value;
  }
}
