/*
 * Concrete response with only the inherited errcode, errmsg and IsSuccessful.
 */
namespace RenneVik.Wechat.Response
{
    public class DefaultResponse : BaseResponse
    {
    }
}
