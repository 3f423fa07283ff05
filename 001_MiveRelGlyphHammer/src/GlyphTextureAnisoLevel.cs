/*
 * Executable node that writes an anisotropic filtering level onto a Texture. The texture socket is
 * required. The level socket is optional and falls back to local_anisoLevel, which defaults to 0.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[]
	{
		typeof(UnityEngine.Texture),
		typeof(int)
	})]
	[GlyphNode("Texture/AnisoLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AnisoLevel_Set")]
	public class GlyphTextureAnisoLevel : GlyphOp
	{
		public UnityEngine.Texture _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.Texture), true, "Texture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int local_anisoLevel;

		[GlyphDataSocket(typeof(int), true, "anisoLevel", "local_anisoLevel", false, true, false)]
		public GlyphDataSocket anisoLevelSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				// Throwing here stops the node before any texture is changed.
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			this._refTarget = _refTargetSocket.GetData<UnityEngine.Texture>();
			if (anisoLevelSocket.isItemActive)
			{
				local_anisoLevel = anisoLevelSocket.GetData<int>();
			}
			// Assigns the level on the Texture object itself, so every holder of a reference to
			// that texture sees the change.
			_refTarget.anisoLevel = local_anisoLevel;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "anisoLevel\r\n\r\nAnisotropic filtering level of the texture.\r\n\r\n";
		}
	}
}
