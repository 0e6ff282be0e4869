using NorroTor.BL.Project.Analysis.Positions;

#pragma warning disable 1591

public sealed class ComponentContainer : PaneHostControl
{
	private System.ComponentModel.IContainer components;

	public ComponentContainer()
	{
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private sealed class PositionKey
	{
		private ReportPositionType positionType = default(ReportPositionType);

		private string label = default(string);

		public PositionKey(ReportPositionType positionType, string label)
		{
			SetPositionType(positionType);
			SetLabel(label);
		}

		public ReportPositionType GetPositionType()
		{
			return positionType;
		}

		public void SetPositionType(ReportPositionType value)
		{
			positionType = value;
		}

		public string GetLabel()
		{
			return label;
		}

		public void SetLabel(string value)
		{
			label = value;
		}

		public override bool Equals(object obj)
		{
			PositionKey lKey = obj as PositionKey;
			if ((obj == null) || (lKey == null)) return false;
			return (((this.GetPositionType() == lKey.GetPositionType()) && (this.GetLabel() == lKey.GetLabel())));
		}

		public override int GetHashCode()
		{
			return GetPositionType().GetHashCode() + GetLabel().GetHashCode()*3;
		}
	}
}
#pragma warning restore 1591
