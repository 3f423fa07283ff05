/*
 * Supplies a fixed int through the SystemSetting plug, the same number Unity defines as
 * SleepTimeout.SystemSetting. With no sockets and no target to resolve, SystemSetting_GetData
 * cannot throw and yields the same boxed value each time.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "SleepTimeout/SystemSetting", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "SystemSetting_Get"
                         )]
    [GlyphSupportsSocket( typeof(int) )]
    public class GlyphSleepTimeoutSystemSetting_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute( typeof(int), "SystemSetting_GetData", true, "SystemSetting", false, false )]
        public GlyphDataPlug SystemSettingPlug;


        public object SystemSetting_GetData()
        {
        // Differs from the NeverSleep node's constant, so the two nodes cannot be swapped.
        return -2;
        }


        public override string GetTooltip()
        {
        string tip = "SystemSetting\r\n\r\nSet the sleep timeout to whatever the user has specified in the system settings.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}
