/*
 * Points a 2D texture at a different native graphics texture during graph execution. Execute
 * requires the texture socket, takes the native pointer from its socket when active or otherwise
 * reuses the stored pointer, and passes it to UpdateExternalTexture.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    ///	Texture2D UpdateExternalTexture
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2D), typeof(System.IntPtr), })]
    [GlyphNode("Texture2D/UpdateExternalTexture",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="UpdateExternalTexture (nativeTex)")]
    public class GlyphTexture2DUpdateExternalTexture : GlyphOp
    {
        public Texture2D _refTarget;
        [GlyphDataSocket(typeof(Texture2D), true, "Texture2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The handle is forwarded as is, so the connected value has to refer to a live native 2D
        // texture compatible with the Unity texture.
        public System.IntPtr local_nativeTex;
        [GlyphDataSocket(typeof(System.IntPtr), true, "nativeTex", "local_nativeTex", false, true, false)]
        public GlyphDataSocket nativeTexSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                // Throwing here leaves the stored pointer untouched.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Texture2D>();
            if (nativeTexSocket.isItemActive)
            {
                local_nativeTex = nativeTexSocket.GetData<System.IntPtr>();
            }
            // The stored pointer persists, so rerunning after the socket goes inactive rebinds the
            // same native texture.
            _refTarget.UpdateExternalTexture(local_nativeTex);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void Texture2D.UpdateExternalTexture(IntPtr nativeTex)

Updates Unity texture to use different native texture object.

nativeTexNative 2D texture object.
";
        }
    }
}
