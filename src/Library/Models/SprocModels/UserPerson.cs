namespace ZALNOVIO.Library.Models.SprocModels
{
    /// <summary>
    /// User Person, posted to api/Users/DeleteUserPerson and other routes.
    /// </summary>
    public class UserPerson
    {
    }
}
