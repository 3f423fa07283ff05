/*
 * Checks the audio and video nodes of the graph runtime against AudioSource, AudioClip, AudioMixer
 * and VideoPlayer. Each case builds a behaviour with GraphBuilder and chains nodes after a Start
 * event with Then. Target objects and data arrays are wired in as variables with Link. After the
 * events run, the case reads back the objects, the nodes' stored locals and return values, and the
 * captured log. The cases cover a full chain, a missing target, the fallback to stored locals,
 * clip offsets counted in sample frames with a cleared mixer float, and a source's time read back
 * in samples.
 */
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Video;
using Xunit;

namespace Tests
{
    public class AudioTests
    {
        [Fact]
        public void StartSetsTheSourceWritesAndReadsTheClipSetsAMixerFloatAndSpeedsTheVideo()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var source = behaviour.gameObject.AddComponent<AudioSource>();
            var player = behaviour.gameObject.AddComponent<VideoPlayer>();
            // Four sample frames of two channels at 8000 Hz, so the clip holds eight samples.
            var clip = AudioClip.Create("tone", 4, 2, 8000, false);
            var mixer = new AudioMixer();
            var read = new float[4];
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int src = g.Variable("source", source);
            int tone = g.Variable("clip", clip);
            int mix = g.Variable("mixer", mixer);
            int video = g.Variable("video", player);
            int written = g.Variable("written", new[] { 0.5f, -0.5f, 0.25f, -0.25f });
            int readBack = g.Variable("read", read);
            int volume = g.Node(typeof(GlyphAudioSourceVolume), ("local_volume", 0.25f));
            int blend = g.Node(typeof(GlyphAudioSourceSpatialBlend), ("local_spatialBlend", 0.75f));
            // Both data nodes use frame offset 1, so the four written values fill samples 2 to 5
            // and are read back from the same place.
            int setData = g.Node(typeof(GlyphAudioClipSetData), ("local_offsetSamples", 1));
            int getData = g.Node(typeof(GlyphAudioClipGetData), ("local_offsetSamples", 1));
            int setFloat = g.Node(typeof(GlyphAudioMixerSetFloat), ("local_name", "Music"), ("local_value", -6f));
            int getFloat = g.Node(typeof(GlyphAudioMixerGetFloat), ("local_name", "Music"));
            int speed = g.Node(typeof(GlyphVideoPlayerPlaybackSpeed), ("local_playbackSpeed", 1.5f));
            int play = g.Node(typeof(GlyphVideoPlayerPlay));
            int log = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, volume).Then(volume, blend).Then(blend, setData).Then(setData, getData).Then(getData, setFloat)
                .Then(setFloat, getFloat).Then(getFloat, speed).Then(speed, play).Then(play, log)
                .Link(src, "variablePlug", volume, "_refTargetSocket").Link(src, "variablePlug", blend, "_refTargetSocket")
                .Link(tone, "variablePlug", setData, "_refTargetSocket").Link(tone, "variablePlug", getData, "_refTargetSocket")
                .Link(written, "variablePlug", setData, "dataSocket").Link(readBack, "variablePlug", getData, "dataSocket")
                .Link(mix, "variablePlug", setFloat, "_refTargetSocket").Link(mix, "variablePlug", getFloat, "_refTargetSocket")
                .Link(video, "variablePlug", speed, "_refTargetSocket").Link(video, "variablePlug", play, "_refTargetSocket")
                .Link(getFloat, "valuePlug", log, "messageSocket");

            // The log's message comes from the mixer getter's value plug, so the one line is the
            // -6 set just before it.
            var capture = g.Run("Start");
            Assert.Equal(new[] { "-6" }, capture.Lines);
            Assert.Empty(capture.Errors);
            Assert.Equal(0.25f, source.volume);
            Assert.Equal(0.75f, source.spatialBlend);
            Assert.Equal(new[] { 0.5f, -0.5f, 0.25f, -0.25f }, read);
            // Both calls that can fail return true here: the read stayed inside the clip and the
            // mixer held the float.
            Assert.True(g.Get<GlyphAudioClipGetData>(getData).retValue);
            Assert.True(g.Get<GlyphAudioMixerGetFloat>(getFloat).retValue);
            Assert.Equal(1.5f, player.playbackSpeed);
            // The play node ran last before the log, so the player reports playing.
            Assert.True(player.isPlaying);
        }

        [Fact]
        public void AnUnconnectedTargetRaisesInvalidDataAndStopsTheChain()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var start = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int set = start.Node(typeof(GlyphAudioMixerSetFloat), ("local_name", "Music"), ("local_value", 1f));
            int after = start.Node(typeof(GlyphDebugLog));
            // The mixer set node has no target, so it fails and the log node chained after it
            // never runs.
            start.Then(start.EventNode, set).Then(set, after);
            // a getter pulled with no source throws in the node that reads it
            int volume = GraphBuilder.PulledOnUpdate(behaviour, typeof(GlyphAudioSourceVolume_Get), "volumePlug");

            // Start runs the failing chain and Update pulls the getter, giving one error each.
            var log = start.Run("Start", "Update");
            Assert.Empty(log.Lines);
            Assert.Equal(2, log.Errors.Count);
            Assert.True(start.Get<GlyphAudioMixerSetFloat>(set).hasError);
            Assert.True(start.Get<GlyphAudioSourceVolume_Get>(volume)._refTargetSocket.hasError);
            // Executing the node directly, outside any event, throws GlyphInvalidDataException for
            // the missing target.
            Assert.Throws<GlyphInvalidDataException>(() => start.Get<GlyphAudioMixerSetFloat>(set).Execute());
        }

        [Fact]
        public void UnconnectedValueInputsApplyTheirStoredLocalsAndConnectedOnesReplaceThem()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var source = behaviour.gameObject.AddComponent<AudioSource>();
            var player = behaviour.gameObject.AddComponent<VideoPlayer>();
            source.spatialBlend = 1f;
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int src = g.Variable("source", source);
            int video = g.Variable("video", player);
            int volume = g.Node(typeof(GlyphAudioSourceVolume), ("local_volume", 0.3f));
            // No local is stored for the blend, so its default 0 will overwrite the 1 set above.
            int blend = g.Node(typeof(GlyphAudioSourceSpatialBlend));
            int readVolume = g.Node(typeof(GlyphAudioSourceVolume_Get));
            int speed = g.Node(typeof(GlyphVideoPlayerPlaybackSpeed), ("local_playbackSpeed", 2f));
            // The speed node's value socket is fed by the volume getter, which reads the source
            // after the volume node has set it to 0.3, so the stored 2 is not used.
            g.Then(g.EventNode, volume).Then(volume, blend).Then(blend, speed)
                .Link(src, "variablePlug", volume, "_refTargetSocket").Link(src, "variablePlug", blend, "_refTargetSocket")
                .Link(src, "variablePlug", readVolume, "_refTargetSocket").Link(video, "variablePlug", speed, "_refTargetSocket")
                .Link(readVolume, "volumePlug", speed, "playbackSpeedSocket");

            g.Run("Start");
            Assert.Equal(0.3f, source.volume);
            Assert.Equal(0f, source.spatialBlend); // the never-set local, 0, is applied too
            Assert.Equal(0.3f, player.playbackSpeed);
            // The connected value is also written back into the node's stored local.
            Assert.Equal(0.3f, g.Get<GlyphVideoPlayerPlaybackSpeed>(speed).local_playbackSpeed);
        }

        [Fact]
        public void ClipOffsetsCountSampleFramesAndAClearedMixerFloatIsGone()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            // Four frames of two interleaved channels make eight samples, which the eight-slot
            // read array matches.
            var clip = AudioClip.Create("stereo", 4, 2, 8000, false);
            var mixer = new AudioMixer();
            var read = new float[8];
            var outside = new float[2];
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int tone = g.Variable("clip", clip);
            int mix = g.Variable("mixer", mixer);
            int written = g.Variable("written", new[] { 1f, 2f, 3f });
            int all = g.Variable("all", read);
            int past = g.Variable("past", outside);
            // The offset is in frames: 2 frames × 2 channels = sample 4, so 1, 2 and 3 land in
            // samples 4, 5 and 6, and sample 7 keeps 0.
            int setData = g.Node(typeof(GlyphAudioClipSetData), ("local_offsetSamples", 2));
            // No offset is stored, so the whole clip is read from frame 0.
            int getAll = g.Node(typeof(GlyphAudioClipGetData));
            // Offset 4 equals the clip's frame count, so this read cannot succeed.
            int getPast = g.Node(typeof(GlyphAudioClipGetData), ("local_offsetSamples", 4));
            int setFloat = g.Node(typeof(GlyphAudioMixerSetFloat), ("local_name", "Music"), ("local_value", -6f));
            // Clearing the float that was just set returns true.
            int clear = g.Node(typeof(GlyphAudioMixerClearFloat), ("local_name", "Music"));
            int getFloat = g.Node(typeof(GlyphAudioMixerGetFloat), ("local_name", "Music"));
            g.Then(g.EventNode, setData).Then(setData, getAll).Then(getAll, getPast).Then(getPast, setFloat).Then(setFloat, clear).Then(clear, getFloat)
                .Link(tone, "variablePlug", setData, "_refTargetSocket").Link(tone, "variablePlug", getAll, "_refTargetSocket")
                .Link(tone, "variablePlug", getPast, "_refTargetSocket").Link(written, "variablePlug", setData, "dataSocket")
                .Link(all, "variablePlug", getAll, "dataSocket").Link(past, "variablePlug", getPast, "dataSocket")
                .Link(mix, "variablePlug", setFloat, "_refTargetSocket").Link(mix, "variablePlug", clear, "_refTargetSocket")
                .Link(mix, "variablePlug", getFloat, "_refTargetSocket");

            g.Run("Start");
            // frame 2 of a stereo clip starts at sample 4 (channels interleaved)
            Assert.Equal(new[] { 0f, 0f, 0f, 0f, 1f, 2f, 3f, 0f }, read);
            Assert.True(g.Get<GlyphAudioClipSetData>(setData).retValue);
            Assert.False(g.Get<GlyphAudioClipGetData>(getPast).retValue); // frame 4 is past the clip's end
            Assert.True(g.Get<GlyphAudioMixerClearFloat>(clear).retValue);
            // After the clear, the getter finds no float under that name and returns false.
            Assert.False(g.Get<GlyphAudioMixerGetFloat>(getFloat).retValue);
        }

        [Fact]
        public void TheSourcesTimeAndTimeSamplesAreOnePlaybackPosition()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var source = behaviour.gameObject.AddComponent<AudioSource>();
            // One second of mono sound: 8000 frames at 8000 Hz.
            source.clip = AudioClip.Create("tone", 8000, 1, 8000, false);
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int src = g.Variable("source", source);
            int time = g.Node(typeof(GlyphAudioSourceTime), ("local_time", 0.25f));
            int samples = g.Node(typeof(GlyphAudioSourceTimeSamples_Get));
            int log = g.Node(typeof(GlyphDebugLog));
            // The samples getter is pulled when the log node runs, after the time node has moved
            // the source, so it reads the new position.
            g.Then(g.EventNode, time).Then(time, log).Link(samples, "timeSamplesPlug", log, "messageSocket")
                .Link(src, "variablePlug", time, "_refTargetSocket").Link(src, "variablePlug", samples, "_refTargetSocket");

            Assert.Equal(new[] { "2000" }, g.Run("Start").Lines); // 0.25 s at 8000 Hz
        }
    }
}
