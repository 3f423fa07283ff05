/*
 * Reports as a bool whether a VideoPlayer supports direct-output volume control for its current
 * platform and video format. canSetDirectAudioVolume_GetData throws GlyphInvalidDataException for
 * an inactive player socket. Otherwise it stores the player in _refTarget and returns the flag,
 * fetched fresh on each read.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoPlayer)})]
	[GlyphSupportsSocket(new Type[] {typeof(bool)})]
	[GlyphNodeAttribute("Video/VideoPlayer/CanSetDirectAudioVolume", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CanSetDirectAudioVolume_Get")]
	public class GlyphVideoPlayerCanSetDirectAudioVolume_Get : GlyphNoOp {
		public UnityEngine.Video.VideoPlayer _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		[GlyphDataPlug(typeof(bool), "canSetDirectAudioVolume_GetData", true, "canSetDirectAudioVolume", false, false)]
		public GlyphDataPlug canSetDirectAudioVolumePlug;
		
		// A graph can read this before changing direct audio volume and take another branch when
		// it is false.
		public dynamic canSetDirectAudioVolume_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();
			return _refTarget.canSetDirectAudioVolume;
		}
		public override string GetTooltip() {
			return @"canSetDirectAudioVolume

Whether direct-output volume controls are supported for the current platform and video format. (Read Only)

";
		}
	}
}
