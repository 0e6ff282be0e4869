namespace NorroTor.BL.Core.Enums
{
    /// <summary>
    /// The answers of the registration/licence service. ServiceUnavailable is given when the
    /// service could not be reached.
    /// </summary>
    public enum ServerResponseCode
    {
        ServiceUnavailable = 0,
        Code_200 = 200,
        Code_202 = 202,
        Code_203 = 203,
        Code_204 = 204,
        Code_205 = 205,
        Code_301 = 301,
        Code_302 = 302,
        Code_303 = 303,
        Code_305 = 305,
        Code_306 = 306,
        Code_307 = 307,
        Code_314 = 314,
        Code_315 = 315,
        Code_321 = 321,
        Code_323 = 323,
        Code_326 = 326,
        Code_331 = 331
    }
}
