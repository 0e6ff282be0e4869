/*
 * Holds the look of a box: border and back colours, width, height and padding. The constructor
 * assigns each value through a private setter and public getters read them back, so outside code
 * cannot change a built style.
 */
using NorroTor.Core.DataTypes;
using NorroTor.BL.Core.Settings;

public sealed class BoxStyle
{
    private XMLColor _borderColor;
    private XMLColor _backColor;
    private int _width;
    private int _height;
    private Padding _padding;

    /// <summary>
    /// Stores the arguments as given, with no range check, so a zero or negative width or height
    /// passes through unchanged.
    /// </summary>
    public BoxStyle(XMLColor borderColor, XMLColor backColor, int width, int height, Padding padding)
    {
        this.SetBorderColor(borderColor);
        this.SetBackColor(backColor);
        this.SetWidth(width);
        this.SetHeight(height);
        this.SetPadding(padding);
    }

    public XMLColor GetBorderColor()
    {
        return _borderColor;
    }

    /// <summary>
    /// The constructor is the only caller of these private setters.
    /// </summary>
    private void SetBorderColor(XMLColor value)
    {
        _borderColor = value;
    }

    public XMLColor GetBackColor()
    {
        return _backColor;
    }

    private void SetBackColor(XMLColor value)
    {
        _backColor = value;
    }

    public int GetWidth()
    {
        return _width;
    }

    private void SetWidth(int value)
    {
        _width = value;
    }

    public int GetHeight()
    {
        return _height;
    }

    private void SetHeight(int value)
    {
        _height = value;
    }

    public Padding GetPadding()
    {
        return _padding;
    }

    private void SetPadding(Padding value)
    {
        _padding = value;
    }
}
