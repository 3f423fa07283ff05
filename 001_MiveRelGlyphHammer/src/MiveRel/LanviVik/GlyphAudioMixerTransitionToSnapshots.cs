/*
 * Blends an AudioMixer towards a weighted mix of snapshots with TransitionToSnapshots. Execute
 * throws GlyphInvalidDataException when the mixer socket is inactive. It then takes the snapshot
 * array, the weight array and timeToReach from their sockets when active, or keeps the stored
 * local fields, calls the mixer, and returns base.Execute's result. No value is produced; the call
 * starts a transition that the mixer carries out over timeToReach.
 */
using System;
using UnityEngine.Audio;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(AudioMixer),
		typeof(AudioMixerSnapshot),
		typeof(float),
		typeof(float)
	})]
	[GlyphNode("Audio/AudioMixer/TransitionToSnapshots", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TransitionToSnapshots (snapshots, weights, timeToReach)")]
	public class GlyphAudioMixerTransitionToSnapshots : GlyphOp
	{
		public AudioMixer _refTarget;
		[GlyphDataSocket(typeof(AudioMixer), true, "AudioMixer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Array input fed through an array connector; each entry pairs with the weight at the same
		// index in local_weights.
		public AudioMixerSnapshot[] local_snapshots;
		[GlyphDataSocket(typeof(AudioMixerSnapshot[]), true, "snapshots", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket snapshotsSocket;
		// Passed to the mixer unchanged; for snapshots A and B with weights 0.25 and 0.75, the
		// mixer aims for a quarter A and three quarters B.
		public float[] local_weights;
		[GlyphDataSocket(typeof(float[]), true, "weights", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket weightsSocket;
		public float local_timeToReach;
		[GlyphDataSocket(typeof(float), true, "timeToReach", "local_timeToReach", false, true, false)]
		public GlyphDataSocket timeToReachSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<AudioMixer>();

			if (snapshotsSocket.isItemActive)
			{
				local_snapshots = snapshotsSocket.GetData<AudioMixerSnapshot[]>();
			}

			if (weightsSocket.isItemActive)
			{
				local_weights = weightsSocket.GetData<float[]>();
			}

			if (timeToReachSocket.isItemActive)
			{
				// Relative time within which the mixture is reached from whatever state the mixer
				// is currently in.
				local_timeToReach = timeToReachSocket.GetData<float>();
			}

			_refTarget.TransitionToSnapshots(local_snapshots, local_weights, local_timeToReach);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void AudioMixer.TransitionToSnapshots(AudioMixerSnapshot[] snapshots, Single[] weights, Float timeToReach)\r\n\r\nTransitions to a weighted mixture of the snapshots specified. This can be used for games that specify the game state as a continuum between states or for interpolating snapshots from a triangulated map location.\r\n\r\nsnapshotsThe set of snapshots to be mixed.\r\nweightsThe mix weights for the snapshots specified.\r\ntimeToReachRelative time after which the mixture should be reached from any current state.\r\n";
		}
	}
}
