/*
 * Reads the material of the Skybox on the target socket and returns it through the material plug.
 * material_GetData fetches the Skybox again on every call, so the plug reflects any material
 * change made between reads.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using MiveRel.GlyphHammer;
using Random = UnityEngine.Random;
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( "Skybox/Material", 100, 100, 0, 8, 0, 20, 0,
                         false, false, false, true, null,
                         functionSignature = "Material_Get"
                         )]
    [GlyphSupportsSocket( typeof(Material) )]
    [GlyphSupportsPlug( typeof(Skybox) )]
    public class GlyphSkyboxMaterial_Get : GlyphNoOp
    {
        public Skybox _refTarget;

        [GlyphDataSocketAttribute( typeof(Skybox), true, "Skybox", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// material_GetData is referenced by string, so a rename of the method goes unnoticed at
        /// compile time.
        /// </summary>
        [GlyphDataPlugAttribute( typeof(Material), "material_GetData", true, "material", false, false )]
        public GlyphDataPlug materialPlug;


        /// <summary>
        /// Returns the Material reference, which may be null if none is assigned. An inactive
        /// target socket throws GlyphInvalidDataException.
        /// </summary>
        public object material_GetData()
        {
        if( !_refTargetSocket.isItemActive )
        {
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<Skybox>();
        return _refTarget.material;
        }


        public override string GetTooltip()
        {
        string tip = "material\r\n\r\nThe material used by the skybox.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}
