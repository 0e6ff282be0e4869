/*
 * Holds a link's label, target, tooltip and accessibility properties, with value equality and a
 * copy that does not share the link or accessibility objects.
 */
using System;
using NorroTor.BL.Project.Common.InfoLink;

public sealed class LinkSettings : IEquatable<LinkSettings>
{
    string _text;
    InfoLink _customLinkOption;
    string _srcTitleText;
    NorroTor.BL.Project.Common.AccessibilityProperties _srcAccessibility;

    public LinkSettings()
    {
    }

    public string GetLabel()
    {
        return _text;
    }

    public void SetLabel(string value)
    {
        _text = value;
    }

    public InfoLink GetLink()
    {
        return _customLinkOption;
    }

    public void SetLink(InfoLink value)
    {
        _customLinkOption = value;
    }

    public string GetTooltip()
    {
        return _srcTitleText;
    }

    public void SetTooltip(string value)
    {
        _srcTitleText = value;
    }

    public NorroTor.BL.Project.Common.AccessibilityProperties GetAccessibility()
    {
        return _srcAccessibility;
    }

    public void SetAccessibility(NorroTor.BL.Project.Common.AccessibilityProperties value)
    {
        _srcAccessibility = value;
    }

    public LinkSettings Clone2()
    {
        // MemberwiseClone shares the immutable strings; the link and accessibility properties are
        // then replaced by their own clones so editing the copy leaves this instance unchanged.
        LinkSettings src = (LinkSettings)this.MemberwiseClone();
        src.SetLink(this.GetLink() != null ? this.GetLink().Clone() as InfoLink : null);
        src.SetAccessibility(this.GetAccessibility() != null ? (NorroTor.BL.Project.Common.AccessibilityProperties)this.GetAccessibility().Clone() : null);
        return src;
    }

    public bool Equals(LinkSettings other)
    {
        // other must not be null, because its getters are called directly; the object overload
        // returns false for null before reaching here.
        return object.Equals(other.GetLabel(), this.GetLabel()) && object.Equals(other.GetTooltip(), this.GetTooltip()) && object.Equals(other.GetAccessibility(), this.GetAccessibility())
               && object.Equals(other.GetLink(), this.GetLink());
    }

    public override int GetHashCode()
    {
        // The link is left out of the hash; objects that are equal still hash equal, since the
        // link only narrows equality.
        return (GetLabel() == null ? 0 : GetLabel().GetHashCode()) ^ (GetTooltip() == null ? 0 : GetTooltip().GetHashCode()) ^ (GetAccessibility() == null ? 0 : GetAccessibility().GetHashCode());
    }

    public override bool Equals(object obj)
    {
        LinkSettings srcObj = obj as LinkSettings;
        if (srcObj == null)
            return false;
        return Equals(srcObj);
    }
}
