using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static Host.Build;

namespace Host
{
    /// <summary>
    /// The scenes as Unity's loader would build them from the editor's files: objects, components,
    /// serialized fields and button wiring. No game logic: what a scene does is done by the game.
    /// </summary>
    public static class Scenes
    {
        public static void RegisterAll()
        {
            SceneManager.builders.Clear();
            SceneManager.builders["Intro"] = Intro;
            foreach (string name in new[] { "Present", "LevelSelect", "Loading", "Medieval", "Rome", "Egypt", "Westland", "Amber", "Tutorial" })
            {
                SceneManager.builders[name] = () => { };
            }
        }

        /// <summary>The game object that lives through every scene, with its subsystems as children.</summary>
        public static void Persistent()
        {
            Engine.BeginLoad();
            GameObject root = Obj("GameInstance");
            root.AddComponent<GameInstanceManager>();
            Obj("UtiliteManager", root.transform).AddComponent<UtiliteManager>();
            Obj("PlayerStateManager", root.transform).AddComponent<PlayerStateManager>();
            Obj("NetworkManager", root.transform).AddComponent<NetworkManager>();
            Obj("FakeServer", root.transform).AddComponent<FakeServer>();
            Obj("LogManager", root.transform).AddComponent<LogManager>();

            GameObject audio = Obj("AudioLoopManager", root.transform);
            AudioLoopManager alm = audio.AddComponent<AudioLoopManager>();
            Set(alm, "_AudioSourceBGMusic", audio.AddComponent<AudioSource>());
            Set(alm, "aMixer", new AudioMixer("musicVol", "sfxVol") { name = "MainMixer" });
            Set(alm, "clipsEasy", new List<AudioClip> { Clip("calm1", 60), Clip("calm2", 60) });
            Set(alm, "clipsAgre", new List<AudioClip> { Clip("combat1", 30), Clip("combat2", 30) });
            Set(alm, "clipDie", Clip("die", 5));

            Obj("SpawnFactory", root.transform).AddComponent<SpawnFactory>();
            Obj("SimpleObjectPool", root.transform).AddComponent<SimpleObjectPool>();
            Engine.EndLoad();
        }

        static VHCameraFade Fade(Transform canvas)
        {
            Image img = Img("Fade", canvas);
            img.raycastTarget = false;
            VHCameraFade fade = img.gameObject.AddComponent<VHCameraFade>();
            Set(fade, "fadeImage", img);
            Set(fade, "fadeTime", 0.5f);
            return fade;
        }

        static void Intro()
        {
            GameObject canvas = UI("IntroCanvas", null);
            canvas.AddComponent<Canvas>();
            IntroSceneManager ism = canvas.AddComponent<IntroSceneManager>();
            Set(ism, "fadeManager", Fade(canvas.transform));
            Label("Title", canvas.transform, "Treasure hunter");
            Btn("PlayButton", canvas.transform, ism.OnGoPlay, "Play");
        }
    }
}
