/*
 * Wraps a call to Apply on a texture array as an executable graph node. Execute first pulls the
 * texture array from its required socket. It then overwrites each of the two flag fields only when
 * that flag's socket is active, and finally calls Apply with whatever the flags hold. A flag whose
 * socket is inactive keeps its previous value, so a node once run with a connected true still
 * passes true on later runs after the link goes inactive.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    ///	Texture2DArray Apply
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(Texture2DArray), typeof(bool), typeof(bool), })]
    [GlyphNode("Texture2DArray/Apply",100, 100, 0, 8, 0, 20,0,false, false, false,true,null,functionSignature="Apply (updateMipmaps, makeNoLongerReadable)")]
    public class GlyphTexture2DArrayApply : GlyphOp
    {
        // Holds the last texture array read in Execute; it is overwritten on every run rather than
        // read as an input.
        public Texture2DArray _refTarget;
        [GlyphDataSocket(typeof(Texture2DArray), true, "Texture2DArray", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public bool local_updateMipmaps;
        [GlyphDataSocket(typeof(bool), true, "updateMipmaps", "local_updateMipmaps", false, true, false)]
        public GlyphDataSocket updateMipmapsSocket;
        public bool local_makeNoLongerReadable;
        [GlyphDataSocket(typeof(bool), true, "makeNoLongerReadable", "local_makeNoLongerReadable", false, true, false)]
        public GlyphDataSocket makeNoLongerReadableSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The throw happens before either flag socket is read, so a missing target leaves both
            // local_ fields as they were.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Texture2DArray>();
            if (updateMipmapsSocket.isItemActive)
            {
                local_updateMipmaps = updateMipmapsSocket.GetData<bool>();
            }
            if (makeNoLongerReadableSocket.isItemActive)
            {
                local_makeNoLongerReadable = makeNoLongerReadableSocket.GetData<bool>();
            }
            _refTarget.Apply(local_updateMipmaps, local_makeNoLongerReadable);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void Texture2DArray.Apply(Bool updateMipmaps, Bool makeNoLongerReadable)

Actually apply all previous SetPixels changes.

updateMipmapsWhen set to true, mipmap levels are recalculated.
makeNoLongerReadableWhen set to true, system memory copy of a texture is released.
";
        }
    }
}
