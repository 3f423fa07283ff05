/*
 * Assigns a Material to a Skybox component during Execute, then returns the base Execute result.
 * The Skybox must come from its socket. The material socket is optional, and when it is inactive
 * local_material is assigned as it stands.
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
                         functionSignature = "Material_Set"
                         )]
    [GlyphSupportsPlug( typeof(Skybox), typeof(Material) )]
    public class GlyphSkyboxMaterial : GlyphOp
    {
        public Skybox _refTarget;

        [GlyphDataSocketAttribute( typeof(Skybox), true, "Skybox", null, false, true, false,
                                   hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Null until a material is read or set directly, so a run with the socket inactive from
        /// the start assigns null to the Skybox.
        /// </summary>
        public Material local_material;

        [GlyphDataSocketAttribute( typeof(Material), true, "material", null, false, true, false )]
        public GlyphDataSocket materialSocket;

        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
        if( !_refTargetSocket.isItemActive )
        {
        // Thrown before the material socket is read, so local_material is unchanged on this path.
        throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<Skybox>();
        if( materialSocket.isItemActive )
        {
        local_material = materialSocket.GetData<Material>();
        }
        // Passes the reference held in the field. This code makes no copy of the Material.
        _refTarget.material = local_material;
        return base.Execute(addl);
        }


        public override string GetTooltip()
        {
        string tip = "material\r\n\r\nThe material used by the skybox.";
        tip += "\r\n\r\n";
        return tip;
        }
    }
}
