/*
 * Names three user roles with explicit values one through three.
 */
using GALBERIX;

namespace GALBERIX
{
    public enum UserRoleEnum { 
        Admin = 1,
        FullControl = 2,
        Review = 3,
    }
}
