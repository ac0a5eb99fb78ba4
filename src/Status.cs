/*
 * Names four status stages, numbered one to four in the order listed.
 */
using GALBERIX;

namespace GALBERIX
{
    public enum Status {
        Working = 1,
        Completed = 2,
        Checked = 3,
        Approvel = 4,
    }
}
