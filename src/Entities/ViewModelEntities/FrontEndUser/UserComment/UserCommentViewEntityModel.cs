namespace Entities.ViewModelEntities.FrontEndUser.UserComment
{
    public class UserCommentViewEntityModel
    {

        public class UserCommentItems
        {
        }

        public class clsUserComment
        {
        }
    }
}
