/*
 * Names four log categories, numbered one to four, so zero matches none.
 */
using System.ComponentModel;

namespace GALBERIX
{
    public enum LogCategoryEnum {
        [Description("")]
        SystemLog = 1,
        SystemError = 2,
        SystemAnouncement = 3,
        UserLoginout = 4,
    }
}
