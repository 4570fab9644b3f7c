/*
 * Drives a real SoundManager, installed as the static instance, through nested pause and resume
 * and through slot lookup by sound type, voice limit and slots in play. Each test gets a fresh
 * manager and, if the scene lacks one, a GameDemo object; both are torn down after the test.
 */
using System;
using Xunit;

// sound: the SoundManager's rules for muting while paused and for the voices a sound type has.
[Collection("game")]
public class SoundTests : IDisposable
{
    readonly UnityEngine.GameObject m_scene;
    readonly sound.SoundManager m_sounds;

    public SoundTests()
    {
        JobGame.Boot();
        // A GameDemo object is made only when none exists; otherwise m_scene stays null, so
        // Dispose destroys only an object this test made.
        m_scene = UnityEngine.GameObject.Find("GameDemo") == null ? new UnityEngine.GameObject("GameDemo") : null;
        m_sounds = new sound.SoundManager();
        // Code that reaches the manager through the static m_instance gets this one until Dispose
        // clears it.
        sound.SoundManager.m_instance = m_sounds;
    }

    public void Dispose()
    {
        sound.SoundManager.m_instance = null;
        if (m_sounds.globalSource != null) UnityEngine.Object.Destroy(m_sounds.globalSource);
        if (m_scene != null) UnityEngine.Object.Destroy(m_scene);
    }

    static model.component.sound.SoundEventComponent Event(string id, string type, int voiceLimit, bool is3D)
    {
        model.component.sound.SoundEventComponent e = new model.component.sound.SoundEventComponent();
        model.entity.ModelEntity entity = new model.entity.ModelEntity(id, null, id);
        // The entity gets template data, with an empty array, before the component is added to it.
        e.setTemplateData(entity, new haxe.root.Array<object>(new object[0]));
        entity.addComponent(e);
        e.soundType = type;
        e.voiceLimit = voiceLimit;
        e.is3D = is3D;
        return e;
    }

    [Fact]
    public void PausesNestAndOnlyTheLastResumeBringsSoundBack()
    {
        m_sounds.pause();
        m_sounds.pause();
        Assert.Equal(0.0, m_sounds.sfxVolume);
        // After one resume of two pauses the music stays at 0; only the second resume restores 0.3
        // for music and 0.4 for effects.
        m_sounds.resume();
        Assert.Equal(0f, m_sounds.m_musicSource.volume);
        m_sounds.resume();
        Assert.Equal(0.3f, m_sounds.m_musicSource.volume);
        Assert.Equal(0.4, m_sounds.sfxVolume);
    }

    [Fact]
    public void ASoundGetsAFreeSlotOfItsTypeWithinItsVoiceLimit()
    {
        model.component.sound.SoundTypesComponent types = new model.component.sound.SoundTypesComponent();
        types.soundTypeLimits = new haxe.ds.StringMap<int>();
        types.soundTypeLimits.set("ui", 2);
        // Only the ui type is set up, with a limit of two, so m_sfxSlotsByType[0] below holds
        // those two slots.
        m_sounds.initializeSoundTypes(types);
        UnityEngine.GameObject source = new UnityEngine.GameObject("unit");
        try
        {
            Assert.NotNull(m_sounds.findSlotForSound(source, Event("sound_click", "ui", 1, false), "ui", sound.LoopType.NoLoop));
            // A music sound finds no slot because no music type was set up, and a voice limit of 0
            // allows no slot at all.
            Assert.Null(m_sounds.findSlotForSound(source, Event("sound_click", "ui", 1, false), "music", sound.LoopType.NoLoop));
            Assert.Null(m_sounds.findSlotForSound(source, Event("sound_mute", "ui", 0, false), "ui", sound.LoopType.NoLoop));

            // Both slots taken: nothing is free for another sound.
            haxe.root.Array<object> slots = m_sounds.m_sfxSlotsByType[0];
            for (int i = 0; i < slots.length; i++) ((sound._SoundManager.SoundTypeSlot)slots[i]).m_inPlayCount = 1;
            Assert.Null(m_sounds.findSlotForSound(source, Event("sound_click", "ui", 2, false), "ui", sound.LoopType.NoLoop));
        }
        finally { UnityEngine.Object.Destroy(source); }
    }
}
