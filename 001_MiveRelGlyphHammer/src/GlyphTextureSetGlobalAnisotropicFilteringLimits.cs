/*
 * Sets Unity's global anisotropic filtering limits from a graph node. Execute refreshes
 * local_forcedMin and local_globalMax from their sockets where those are active and keeps the
 * stored value for any inactive one. It then calls the static
 * Texture.SetGlobalAnisotropicFilteringLimits and returns the base result. No texture input is
 * involved, so this node raises no GlyphInvalidDataException of its own.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("Texture/SetGlobalAnisotropicFilteringLimits",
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
                        functionSignature = "SetGlobalAnisotropicFilteringLimits (forcedMin, globalMax)")
    ]
    [GlyphSupportsPlug(new Type[] { typeof(int), typeof(int) })]
    public class GlyphTextureSetGlobalAnisotropicFilteringLimits : GlyphOp
    {
        // Neither socket is mandatory; an unplugged one simply leaves its local field as it is.
        [GlyphDataSocketAttribute(typeof(int),
                      			  true,
                                  "forcedMin",
                                  "local_forcedMin",
                                  false,
                                  true,
                                  false)]
        public GlyphDataSocket forcedMinSocket;
        // Fallback for the first argument, 0 until a value is stored; named by string in the
        // attribute above.
        public int local_forcedMin;

        [GlyphDataSocketAttribute(typeof(int),
                      			  true,
                                  "globalMax",
                                  "local_globalMax",
                                  false,
                                  true,
                                  false)]
        public GlyphDataSocket globalMaxSocket;
        // Fallback for the second argument, kept between runs the same way.
        public int local_globalMax;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

			// The two sockets are read independently, so one can be connected while the other uses
			// its stored value.
			if (forcedMinSocket.isItemActive)
            {
                local_forcedMin = forcedMinSocket.GetData<int>();
            }

			if (globalMaxSocket.isItemActive)
            {
                local_globalMax = globalMaxSocket.GetData<int>();
            }
			// For example, forcedMin connected with 2 and globalMax unplugged while holding 16
			// gives the call (2, 16). Both values then remain stored for the next run.
			UnityEngine.Texture.SetGlobalAnisotropicFilteringLimits(local_forcedMin, local_globalMax);
			return base.Execute(addl);
        }
 
        public override string GetTooltip()
        {
            // Verbatim string listing the signature and both parameter names.
            return @"Void Texture.SetGlobalAnisotropicFilteringLimits(Int forcedMin, Int globalMax)

Sets Anisotropic limits.

forcedMin
globalMax
";
        }

    }//GlyphTextureSetGlobalAnisotropicFilteringLimits

} //MiveRel.GlyphHammer
