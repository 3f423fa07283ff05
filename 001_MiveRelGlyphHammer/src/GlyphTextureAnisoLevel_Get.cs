/*
 * Pull-only node that reads the anisotropic filtering level of a Texture from its required socket
 * and outputs it as an int.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[]
	{
		typeof(UnityEngine.Texture)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(int)
	})]
	[GlyphNode("Texture/AnisoLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AnisoLevel_Get")]
	public class GlyphTextureAnisoLevel_Get : GlyphNoOp
	{
		public UnityEngine.Texture _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Texture), true, "Texture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "anisoLevel_GetData", true, "anisoLevel", false, false)]
		public GlyphDataPlug anisoLevelPlug;
		
		public object anisoLevel_GetData()
		{
			// An inactive texture socket throws GlyphInvalidDataException, so the plug yields no
			// value rather than a default level.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// The texture is fetched again on every pull, replacing _refTarget each time.
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
			return _refTarget.anisoLevel;
		}
		
		public override string GetTooltip()
		{
			return "anisoLevel\r\n\r\nAnisotropic filtering level of the texture.\r\n\r\n";
		}
	}
}
