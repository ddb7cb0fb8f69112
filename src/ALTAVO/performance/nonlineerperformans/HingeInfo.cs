/*
 * Serializable hinge records kept in the performance settings' lists.
 */
using System;

namespace ALTAVO.performance.nonlineerperformans
{
    [Serializable]
    public class CSpringHingeInfo
    {
    }

    [Serializable]
    public class CManderHingeInfo
    {
    }
}
