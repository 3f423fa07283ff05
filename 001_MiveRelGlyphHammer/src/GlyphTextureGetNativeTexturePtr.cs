/*
 * Fetches the native graphics-API pointer of a texture as a graph step. Execute reads the texture
 * from the priority socket, calls GetNativeTexturePtr and stores the pointer in retValue.
 * ResultGetData, named by string in the plug attribute, later returns that stored value. The plug
 * therefore reports the pointer from the last Execute, and reading it before any Execute yields
 * IntPtr.Zero.
 */
using System;
using System.Reflection;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/GetNativeTexturePtr",
                        100,
                        100,
                        0,
                        8,
                        0,
                        20,
                        0,
                        false,
                        false,
                        false,
                        true,
                        null,
                        functionSignature = "GetNativeTexturePtr ()")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Texture) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.IntPtr) })]
    public class GlyphTextureGetNativeTexturePtr : GlyphOp
    {
        // Refreshed at the start of each Execute and only used within that run.
        public UnityEngine.Texture _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Texture),
                      			  true,
                                  "Texture",
                                  (string)null,
                                  false,
                                  true,
                                  false,
                                  hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // "ResultGetData" is matched to the method below by name, so both must change together.
        [GlyphDataPlugAttribute(typeof(System.IntPtr),
                                "ResultGetData",
                                true,
                                "IntPtr",
                                false,
                                false)
        ]
        public GlyphDataPlug result;

        // Shared between Execute, which writes it, and ResultGetData, which reads it. It stays
        // IntPtr.Zero until the first successful Execute, and a throwing Execute leaves the
        // previous pointer in place.
        public System.IntPtr retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// An inactive texture socket aborts before retValue is touched.
			if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(glyphDataSocket: _refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
            }

			// The pointer is taken again on every run, so a different texture on the socket
			// between runs gives its own pointer.
			retValue = _refTarget.GetNativeTexturePtr();
			return base.Execute(addl);
        }
        // Touches no socket and performs no call, so it cannot throw; it only boxes the cached
        // pointer.
        public object ResultGetData()
        {
            return retValue;
        }
 
        public override string GetTooltip()
        {
            // Verbatim string holding the signature line, a description and the return-value note.
            return @"IntPtr Texture.GetNativeTexturePtr()

Retrieve a native (underlying graphics API) pointer to the texture resource.

Pointer to an underlying graphics API texture resource.
";
        }

    }//GlyphTextureGetNativeTexturePtr

} //MiveRel.GlyphHammer
