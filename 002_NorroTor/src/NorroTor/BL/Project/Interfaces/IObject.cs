namespace NorroTor.BL.Project.Interfaces
{
    public interface IObject
    {
    }
}
