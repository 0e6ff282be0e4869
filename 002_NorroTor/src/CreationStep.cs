/// <summary>
/// Steps of a creation workflow, each with a fixed integer value.
/// </summary>
public enum CreationStep : int {
    None = 0,
    Home = 1,
    General = 2,
    Template = 3,
    PlanWebsite = 4,
    CreatePages = 5,
    Export = 6
}
