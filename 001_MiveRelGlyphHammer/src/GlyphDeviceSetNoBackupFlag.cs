/*
 * Sets the iOS no-backup flag on a file path when the node executes, then continues with
 * base.Execute. The path is read from the socket only if it is active; otherwise the earlier
 * value, or null, is used.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;
    using UnityEngine.iOS;

    [GlyphSupportsPlug(new System.Type[] { typeof(string) })]
    [GlyphNode("Device/SetNoBackupFlag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetNoBackupFlag (path)")]
    public class GlyphDeviceSetNoBackupFlag : GlyphOp {
        // The socket attribute names this field in its fourth argument. The field keeps its value
        // between runs while the socket is inactive.
        public string local_path;
        [GlyphDataSocketAttribute(typeof(string), true, "path", "local_path", false, true, false)]
        public GlyphDataSocket pathSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (pathSocket.isItemActive) {
                this.local_path = pathSocket.GetData<string>();
            }
            UnityEngine.iOS.Device.SetNoBackupFlag(this.local_path);
            return base.Execute(addl);
        }
        
        public override string GetTooltip () {
            return "Void Device.SetNoBackupFlag(String path)\r\n\r\nSet file flag to be excluded from iCloud/iTunes backup.\r\n\r\npath\r\n";
        }

    }
}
