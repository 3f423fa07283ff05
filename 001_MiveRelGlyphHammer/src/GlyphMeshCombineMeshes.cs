/*
 * Builds one mesh out of several as a step in a node graph. Execute first requires and reads the
 * target mesh, then refreshes each of the four arguments from its socket only when that socket is
 * active. Finally it calls Unity's Mesh.CombineMeshes and passes control to the base class.
 * Arguments whose sockets are inactive keep the value from the previous run, so one node instance
 * can be executed repeatedly with only some inputs wired.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh), typeof(CombineInstance), typeof(bool), typeof(bool), typeof(bool))]
    [GlyphNodeAttribute("Mesh/CombineMeshes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CombineMeshes (combine, mergeSubMeshes, useMatrices, hasLightmapData)")]
    public class GlyphMeshCombineMeshes : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocketAttribute(typeof(UnityEngine.CombineInstance[]), true, "combine", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket combineSocket;
		/// <summary>
		/// Each CombineInstance names a source mesh, the submesh to take from it and a transform.
		/// The field starts null and holds the last array read.
		/// </summary>
		public UnityEngine.CombineInstance[] local_combine;

        [GlyphDataSocketAttribute(typeof(bool), true, "mergeSubMeshes", "local_mergeSubMeshes", false, true, false)]
		public GlyphDataSocket mergeSubMeshesSocket;
		/// <summary>
		/// False by default, which keeps each source submesh separate. For example, two instances
		/// with two submeshes each give the target four submeshes, while true folds them all into
		/// one.
		/// </summary>
		public bool local_mergeSubMeshes;

        [GlyphDataSocketAttribute(typeof(bool), true, "useMatrices", "local_useMatrices", false, true, false)]
		public GlyphDataSocket useMatricesSocket;
		/// <summary>
		/// When true, each instance's transform matrix is applied to its vertices. When false,
		/// vertices are copied in their own local space.
		/// </summary>
		public bool local_useMatrices;

        [GlyphDataSocketAttribute(typeof(bool), true, "hasLightmapData", "local_hasLightmapData", false, true, false)]
		public GlyphDataSocket hasLightmapDataSocket;
		/// <summary>
		/// When true, Unity applies each instance's lightmap scale and offset to the second UV
		/// channel.
		/// </summary>
		public bool local_hasLightmapData;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();

			if (combineSocket.isItemActive)
			{
				local_combine = combineSocket.GetData<UnityEngine.CombineInstance[]>();
			}

			if (mergeSubMeshesSocket.isItemActive)
			{
				local_mergeSubMeshes = mergeSubMeshesSocket.GetData<bool>();
			}

			if (useMatricesSocket.isItemActive)
			{
				local_useMatrices = useMatricesSocket.GetData<bool>();
			}

			if (hasLightmapDataSocket.isItemActive)
			{
				local_hasLightmapData = hasLightmapDataSocket.GetData<bool>();
			}
			 // The target's previous geometry is replaced by the combined result.
			 this._refTarget.CombineMeshes(local_combine, local_mergeSubMeshes, local_useMatrices, local_hasLightmapData);
            return base.Execute(addl);
        }
		public override string GetTooltip()
        {
            // Void Mesh.CombineMeshes(CombineInstance[] combine, Bool mergeSubMeshes, Bool useMatrices, Bool hasLightmapData)

            // Combines several Meshes into this Mesh.

            // combineDescriptions of the Meshes to combine.
            // mergeSubMeshesDefines whether Meshes should be combined into a single sub-Mesh.
            // useMatricesDefines whether the transforms supplied in the CombineInstance array should be used or ignored.
            // hasLightmapData
            return "Void Mesh.CombineMeshes(CombineInstance[] combine, Bool mergeSubMeshes, Bool useMatrices, Bool hasLightmapData)\r\n\r\nCombines several Meshes into this Mesh.\r\n\r\ncombineDescriptions of the Meshes to combine.\r\nmergeSubMeshesDefines whether Meshes should be combined into a single sub-Mesh.\r\nuseMatricesDefines whether the transforms supplied in the CombineInstance array should be used or ignored.\r\nhasLightmapData\r\n";
        }
    }
}
