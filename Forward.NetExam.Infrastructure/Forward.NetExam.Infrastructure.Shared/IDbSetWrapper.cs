/*
 * Lets a database point a set wrapper at its newly created context.
 */
namespace Forward.NetExam.Infrastructure.Shared
{
    using Forward.NetExam.Infrastructure.Common;

    internal interface IDbSetWrapper
    {
        void UpdateEntireSet(Context context);
    }
}
