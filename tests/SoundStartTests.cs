using System;
using Xunit;

// sound, from the start: a tap on a button plays the click (its sound event from the server's
// templates, its silent clip from the sound bundle) on a slot of the interface's sounds; with
// sounds switched off in the settings it plays at no volume.
[Collection("game")]
public class SoundStartTests
{
    // The slot of the interface's sounds that plays the click's clip, if one does.
    static sound._SoundManager.SoundTypeSlot Clicking()
    {
        sound.SoundManager sounds = sound.SoundManager.m_instance;
        object clip = sounds.m_soundResourceDomain.m_loadedResources.get("sound/sfx/sound_ui_click").value;
        haxe.root.Array<object> slots = sounds.m_sfxSlotsByType[sounds.m_sfxTypes.indexOf("ui", default(haxe.lang.Null<int>))];
        for (int i = 0; i < slots.length; i++)
        {
            sound._SoundManager.SoundTypeSlot slot = (sound._SoundManager.SoundTypeSlot)slots[i];
            if (slot.m_lastPlayedEvent == "sound_ui_click" && slot.m_audioSource.clip == clip && slot.m_audioSource.isPlaying) return slot;
        }
        return null;
    }

    // A tap on the button once the last click has ended, and the volume of the click it plays.
    static float TapAndHearClick(string button)
    {
        StartedGame.FramesUntil(() => Clicking() == null, "the last click's end");
        Assert.True(UICamera.StandInTap(StartedGame.Find(button)), "nothing answers a tap on " + button);
        Assert.NotNull(Clicking());
        return Clicking().m_audioSource.volume;
    }

    [Fact]
    public void ATapPlaysTheClickAndTheSettingsSwitchItOff()
    {
        using (StartedGame game = new StartedGame())
        {
            // The first taps' sounds bring the sound bundle with the click's clip.
            StartedGame.Tap("btnJoinSurvivors");
            StartedGame.FramesUntil(() => sound.SoundManager.m_instance.m_soundResourceDomain.m_loadedResources.exists("sound/sfx/sound_ui_click"), "click's clip");
            StartedGame.Tap("btnCancel");
            Assert.Equal(0.4f, TapAndHearClick("btnJoinSurvivors"));

            StartedGame.Tap("btnCancel");
            preferences.PreferencesManager.m_instance.setMuteSounds(true);
            try
            {
                Assert.Equal(0f, TapAndHearClick("btnJoinSurvivors"));
            }
            finally
            {
                preferences.PreferencesManager.m_instance.setMuteSounds(false);
            }
        }
    }
}
