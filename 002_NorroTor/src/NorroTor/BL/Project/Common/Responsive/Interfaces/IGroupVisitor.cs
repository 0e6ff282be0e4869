namespace NorroTor.BL.Project.Common.Responsive.Interfaces
{
    public interface IGroupVisitor
    {
    }
}
