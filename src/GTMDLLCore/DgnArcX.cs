/*
 * Declares the class DgnArcX, internal to its assembly, in the GTMDLLCore namespace.
 */
using MicroStationDGN;
using System.Windows.Forms;

namespace GTMDLLCore
{
    class DgnArcX
    {
    }
}
