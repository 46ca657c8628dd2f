/*
 * Typed downcast for roles: returns true with the same instance cast to R, or false with outRole
 * null when inRole is null or of another type.
 */
namespace PELLATOR.Business.Objects.Roles
{
    public static class RoleHelper<K, T>
    {
        public static bool AsRole<R>(IRole<K, T> inRole, out R outRole)
            where R : class, IRole<K, T>
        {
            outRole = default(R);
            if (inRole is R)
            {
                outRole = inRole as R;
                return true;
            }
            return false;
        }
    }
}
