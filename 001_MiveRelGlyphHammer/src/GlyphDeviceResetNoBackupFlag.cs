/*
 * Clears the iOS no-backup flag on a file path when the node executes. The path comes from the
 * path socket when it has an active item. Otherwise the node passes the value kept in local_path
 * from an earlier run, or null if there was none.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;
    using UnityEngine.iOS;

    [GlyphSupportsPlug(new System.Type[] { typeof(string) })]
    [GlyphNode("Device/ResetNoBackupFlag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ResetNoBackupFlag (path)")]
    public class GlyphDeviceResetNoBackupFlag : GlyphOp {
        public string local_path;
        [GlyphDataSocketAttribute(typeof(string), true, "path", "local_path", false, true, false)]
        public GlyphDataSocket pathSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (pathSocket.isItemActive) {
                this.local_path = pathSocket.GetData<string>();
            }
            // This runs before base.Execute, so if it throws, base.Execute is not reached and the
            // flow stops here.
            UnityEngine.iOS.Device.ResetNoBackupFlag(this.local_path);
            return base.Execute(addl);
        }
        
        public override string GetTooltip () {
            return "Void Device.ResetNoBackupFlag(String path)\r\n\r\nReset \"no backup\" file flag: file will be synced with iCloud/iTunes backup and can be deleted by OS in low storage situations.\r\n\r\npath\r\n";
        }

    }
}
