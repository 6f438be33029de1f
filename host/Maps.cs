using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Host.Build;
using static Host.Scenes;

namespace Host
{
    /// <summary>
    /// The map scenes: the ground with its buried-item prefabs, the player with its detector, hands
    /// and meshes, the level canvas with its panel prefabs, the border triggers and the camera.
    /// </summary>
    public static class Maps
    {
        /// <summary>Prefabs are kept under an inactive holder, so they are not in play themselves.</summary>
        static Transform Holder()
        {
            GameObject holder = Obj("Prefabs");
            holder.SetActive(false);
            return holder.transform;
        }

        static GameObject Buried(string name, Transform holder, bool bonus)
        {
            GameObject go = Obj(name, holder);
            go.tag = "Item";
            go.AddComponent<SphereCollider>().isTrigger = true;
            if (bonus) go.AddComponent<BonusItem>();
            else go.AddComponent<UniqItem>();
            return go;
        }

        public static T Map<T>(MAP_T mapType) where T : GroundManager
        {
            PlayerOnLevelManager player;
            PlayLevelUIManager ui;
            SpawnLevelManager spawner;
            return Map<T>(mapType, out player, out ui, out spawner);
        }

        static T Map<T>(MAP_T mapType, out PlayerOnLevelManager player, out PlayLevelUIManager ui, out SpawnLevelManager spawner) where T : GroundManager
        {
            Transform prefabs = Holder();
            GameObject canvas = UI("Canvas", null);
            canvas.AddComponent<Canvas>();
            VHCameraFade fade = Fade(canvas.transform);

            GameObject ground = Obj("Ground");
            T gm = ground.AddComponent<T>();
            Set(gm, "envSound", ground.AddComponent<AudioSource>());
            Set(gm, "fadeManager", fade);
            Set(gm, "mTerrain", ground.AddComponent<Terrain>());
            Set(gm, "mapType", mapType);
            Set(gm, "bonusPref", new[] { Buried("Bonus", prefabs, true) });
            Set(gm, "uniqPref", new[] { Buried("Unique", prefabs, false) });
            if (gm is AmberGroundManager) Set(gm, "minesPref", new[] { Buried("Mine", prefabs, true) });

            player = Player(mapType, gm);
            ui = LevelCanvas(canvas, prefabs, player);
            Set(player, "levelUI", ui);
            spawner = Spawner(prefabs, enemiesOf[mapType]);

            foreach (var border in new[] { ("BorderNorth", new Vector3(0, 0, 30), new Vector3(62, 4, 1)), ("BorderSouth", new Vector3(0, 0, -30), new Vector3(62, 4, 1)),
                                           ("BorderEast", new Vector3(30, 0, 0), new Vector3(1, 4, 62)), ("BorderWest", new Vector3(-30, 0, 0), new Vector3(1, 4, 62)) })
            {
                GameObject b = Obj(border.Item1);
                b.transform.position = border.Item2;
                BoxCollider box = b.AddComponent<BoxCollider>();
                box.size = border.Item3;
                box.isTrigger = true;
                b.AddComponent<BorderExitTrigger>();
            }

            GameObject cam = Obj("Camera");
            cam.transform.position = new Vector3(0, 10, -10);
            cam.AddComponent<CameraFollow>().target = player.transform;
            return gm;
        }

        /// <summary>
        /// The tutorial: a map of its own with the marker (a trigger over a buried item), the hint
        /// panel with the step buttons, and an enemy spawner that its attack step switches on.
        /// </summary>
        public static void Tutorial()
        {
            PlayerOnLevelManager player;
            PlayLevelUIManager ui;
            SpawnLevelManager spawner;
            TutGroundManager tgm = Map<TutGroundManager>(MAP_T.kTUTORIAL, out player, out ui, out spawner);
            spawner.gameObject.SetActive(false);
            Set(tgm, "enemySpawner", spawner);
            Set(tgm, "playerUI", ui);
            Set(tgm, "mPlayer", player);
            Set(tgm, "anim", tgm.gameObject.AddComponent<Animator>());

            GameObject marker = Obj("Marker");
            marker.transform.position = new Vector3(5, 0, 5);
            marker.AddComponent<BoxCollider>().isTrigger = true;
            TutMarkerGround tmg = marker.AddComponent<TutMarkerGround>();
            Set(tmg, "grMng", tgm);
            GameObject item = Buried("Item", marker.transform, false);
            Set(tmg, "mItem", item.GetComponent<UniqItem>());
            marker.SetActive(false);
            Set(tgm, "groundMarker", tmg);

            Transform canvas = ui.transform;
            GameObject hints = UI("TutorialPanel", canvas);
            TutUIManager tum = hints.AddComponent<TutUIManager>();
            Set(tum, "anim", hints.AddComponent<Animator>());
            string[] texts = { "text0", "text1", "text2", "text3", "text3a", "text3b", "text4", "text5", "text6", "text7", "text8", "text9", "text10", "text11", "text12", "text13", "text14", "text15", "text16", "text17" };
            for (int i = 0; i <= 17; i++)
            {
                CanvasRenderer panel = Panel("Hint" + i, hints.transform);
                Set(tum, "panel" + i, panel);
            }
            foreach (string t in texts)
            {
                string n = t.Substring(4);
                Transform panel = hints.transform.Find("Hint" + new string(n.Where(char.IsDigit).ToArray()));
                Set(tum, t, Label("Text" + n, panel));
            }
            GameObject steps = UI("Steps", hints.transform);
            Btn("Start", steps.transform, tgm.OnRunScript, "Start");
            Btn("Move", steps.transform, tum.OnShowMoveButton, "Move");
            Btn("Dig", steps.transform, tum.OnShowDigButton, "Dig");
            Btn("Attack", steps.transform, tum.OnShowAttakButton, "Attack");
            Btn("Use", steps.transform, tum.OnShowUseButton, "Use");
            Btn("End", steps.transform, tum.OnShowRestart, "End");
            Set(tum, "mButtonNext", Btn("Next", steps.transform, tum.OnNext, "Next"));
            Set(tgm, "tutUIMng", tum);
        }

        static readonly Dictionary<MAP_T, ENEMY_T[]> enemiesOf = new Dictionary<MAP_T, ENEMY_T[]>
        {
            { MAP_T.kMEDIEVAL, new[] { ENEMY_T.LITE_SKELETON_ME, ENEMY_T.LITE_DJAMSHUT_ME, ENEMY_T.LITE_COWBOY2_ME, ENEMY_T.TAMPLIER } },
            { MAP_T.kROME, new[] { ENEMY_T.LITE_COWBOY2_RO, ENEMY_T.LITE_MARIO_RO, ENEMY_T.LITE_LUIDJI_RO } },
            { MAP_T.kEGYPT, new[] { ENEMY_T.MUMMY1, ENEMY_T.MUMMY2, ENEMY_T.SCORP, ENEMY_T.COBRA, ENEMY_T.MUSTAFA } },
            { MAP_T.kWESTLAND, new[] { ENEMY_T.COWBOY1, ENEMY_T.COWBOY2, ENEMY_T.WOLF_WE, ENEMY_T.SHAMAN } },
            { MAP_T.kAMBER, new[] { ENEMY_T.WOLF, ENEMY_T.TIGER, ENEMY_T.WILDHUMANOID } },
            { MAP_T.kTUTORIAL, new[] { ENEMY_T.LITE_SKELETON_ME } },
        };

        static GameObject Enemy(ENEMY_T type, Transform holder, GameObject damageNumber, GameObject swarm)
        {
            GameObject root = Obj("Enemy_" + type, holder);
            root.tag = "Enemy";
            root.AddComponent<SphereCollider>().radius = 0.5f;
            root.AddComponent<UnityEngine.AI.NavMeshAgent>();
            AudioSource audio = root.AddComponent<AudioSource>();
            EnemyPersonCharacter body = root.AddComponent<EnemyPersonCharacter>();
            Set(body, "animator", root.AddComponent<Animator>());
            attManager att = root.AddComponent<attManager>();
            EnemyMovement em = root.AddComponent<EnemyMovement>();
            em.initEnemyType = type;
            Set(att, "enemy", em);
            Set(att, "targetForBorn", root);
            if (type == ENEMY_T.SHAMAN) Set(att, "prefFx", swarm);
            Set(em, "demagePref", damageNumber);
            Set(em, "_audioSource", audio);
            Set(em, "deadClip", Clip("enemyDead", 1));
            Set(em, "attackClip", Clip("enemyAttack", 0.5f));
            Set(em, "demageClip", Clip("enemyHurt", 0.5f));

            GameObject agr = Obj("Agr", root.transform);
            SphereCollider agrCollider = agr.AddComponent<SphereCollider>();
            agrCollider.isTrigger = true;
            EnemyAgrManager eam = agr.AddComponent<EnemyAgrManager>();
            Set(eam, "enemyRoot", em);
            Set(eam, "spCollider", agrCollider);
            GameObject aim = Obj("Aim", root.transform);
            GameObject mark = Obj("TargetMark", aim.transform);
            mark.SetActive(false);
            Set(aim.AddComponent<AimTarget>(), "mark", mark);
            Obj("MapMarker", root.transform).AddComponent<EnemyMapMarker>();
            return root;
        }

        /// <summary>The enemy spawner: two sectors of two points each, away from the player's start.</summary>
        public static SpawnLevelManager Spawner(Transform prefabs, ENEMY_T[] types)
        {
            GameObject number = Obj("DamageNumber", prefabs);
            DemageValueManager dvm = number.AddComponent<DemageValueManager>();
            Set(dvm, "valueText", number.AddComponent<TextMesh>());
            Set(dvm, "anim", number.AddComponent<Animation>());
            GameObject swarm = Obj("Swarm", prefabs);
            swarm.AddComponent<SwarmFx>();

            GameObject spawner = Obj("Spawner");
            SpawnLevelManager slm = spawner.AddComponent<SpawnLevelManager>();
            List<Transform> sectors = new List<Transform>();
            for (int s = 0; s < 2; s++)
            {
                Transform sector = Obj("Sector" + s, spawner.transform).transform;
                for (int p = 0; p < 2; p++)
                {
                    Obj("Point" + p, sector).transform.position = new Vector3(p == 0 ? 15 : -15, 0, s == 0 ? 15 : -15);
                }
                sectors.Add(sector);
            }
            Set(slm, "sectors", sectors.ToArray());
            List<GameObject> enemies = new List<GameObject>();
            foreach (ENEMY_T t in types) enemies.Add(Enemy(t, prefabs, number, swarm));
            Set(slm, "enemyPrefs", enemies.ToArray());
            return slm;
        }

        static List<GameObject> Meshes(string name, Transform parent, int count, bool skinned)
        {
            List<GameObject> meshes = new List<GameObject>();
            for (int i = 0; i < count; i++)
            {
                GameObject m = Obj(name + i, parent);
                if (skinned) m.AddComponent<SkinnedMeshRenderer>();
                m.SetActive(false);
                meshes.Add(m);
            }
            return meshes;
        }

        public static PlayerOnLevelManager Player(MAP_T mapType, GroundManager gm)
        {
            GameObject root = Obj("Player");
            root.tag = "PlayerRoot";
            root.AddComponent<SphereCollider>().radius = 0.5f;
            PlayerOnLevelManager player = root.AddComponent<PlayerOnLevelManager>();
            Set(player, "mapType", mapType);
            Set(player, "groundManager", gm);

            GameObject det = Obj("Detector", root.transform);
            SphereCollider detCollider = det.AddComponent<SphereCollider>();
            detCollider.isTrigger = true;
            CharacterItemDetector detector = det.AddComponent<CharacterItemDetector>();
            Set(detector, "mDetectorCollider", detCollider);
            Set(detector, "mPlayer", player);
            Set(player, "itemDetector", detector);

            GameObject aim = Obj("Target", root.transform);
            SphereCollider range = aim.AddComponent<SphereCollider>();
            range.isTrigger = true;
            BoxCollider line = aim.AddComponent<BoxCollider>();
            line.isTrigger = true;
            CharacterTargetDetector ctd = aim.AddComponent<CharacterTargetDetector>();
            Set(ctd, "mRangeCollider", range);
            Set(ctd, "mLineCollider", line);
            Set(player, "targetDetector", ctd);
            attManager att = root.AddComponent<attManager>();
            Set(att, "player", player);
            Set(player, "attackManager", att);

            GameObject hands = Obj("Hands", root.transform);
            CharacterHandsEqipment che = hands.AddComponent<CharacterHandsEqipment>();
            Set(che, "mDetectorMesh", Obj("DetectorInHand", hands.transform));
            Set(che, "mWeaponMesh", Obj("WeaponInHand", hands.transform));
            Set(player, "handsEquipment", che);

            GameObject body = Obj("Body", root.transform);
            ActorMeshManager amm = body.AddComponent<ActorMeshManager>();
            List<Material> mats = new List<Material>();
            for (int i = 0; i < 11; i++) mats.Add(new Material { name = "Material" + i });
            Set(amm, "matActor", mats);
            Set(amm, "meshActor", Meshes("Figure", body.transform, 10, true));
            Set(amm, "meshHead", Meshes("Head", body.transform, 7, false));
            Set(amm, "meshMetDet", Meshes("Detector", body.transform, 7, false));
            Set(amm, "meshWeap", Meshes("Weapon", body.transform, 9, false));
            Set(amm, "meshBag", Meshes("Bag", body.transform, 2, false));
            List<GunFx> fxs = new List<GunFx>();
            for (int i = 0; i < 3; i++)
            {
                GameObject fx = Obj("WeaponFx" + i, body.transform);
                GunFx gun = fx.AddComponent<GunFx>();
                GameObject flash = Obj("Flash", fx.transform);
                flash.SetActive(false);
                Set(gun, "flash", flash);
                fxs.Add(gun);
            }
            Set(amm, "weaponsFXs", fxs);
            Set(player, "meshManager", amm);

            GameObject wave = Obj("Wave", root.transform);
            CharacterWaveManager cwm = wave.AddComponent<CharacterWaveManager>();
            Set(cwm, "anim", wave.AddComponent<Animation>());
            Set(player, "waveManager", cwm);
            return player;
        }

        /// <summary>Alert icons, hidden until the game turns one on.</summary>
        static Image[] Images(Transform parent, params string[] names)
        {
            Image[] images = new Image[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                images[i] = Img(names[i], parent);
                images[i].sprite = Resources.Load<Sprite>("Alerts/" + names[i]);
                images[i].gameObject.SetActive(false);
            }
            return images;
        }

        /// <summary>The level canvas: its panel prefabs, the LevelCanvasManager that instantiates them and the PlayLevelUIManager.</summary>
        static PlayLevelUIManager LevelCanvas(GameObject canvas, Transform prefabs, PlayerOnLevelManager player)
        {
            LevelCanvasManager lcm = canvas.AddComponent<LevelCanvasManager>();

            GameObject left = UI("PanelUpLeft", prefabs);
            PlayerUILeftPanelMng lm = left.AddComponent<PlayerUILeftPanelMng>();
            Set(lm, "mButtonShowPlayerPanel", Btn("CharacterButton", left.transform, lm.OnShowPlayerPanel, "Character"));
            Image[] alerts = Images(left.transform, "AlertDestroy", "AlertPoison", "AlertHeat", "AlertCold", "AlertRad", "AlertFire");
            string[] alertFields = { "mPlayerAlertDestImage", "mPlayerAlertPoisImage", "mPlayerAlertHeatImage", "mPlayerAlertColdImage", "mPlayerAlertRadImage", "mPlayerAlertFireImage" };
            for (int i = 0; i < alerts.Length; i++) Set(lm, alertFields[i], alerts[i]);
            Set(lm, "mPlayerNameText", Label("Name", left.transform));
            Set(lm, "mPlayerHealthImage", Img("Health", left.transform));
            Set(lm, "mPlayerHealthText", Label("HealthValue", left.transform));
            Set(lm, "mPlayerEnergyImage", Img("Energy", left.transform));
            Set(lm, "mPlayerTreasureText", Label("Found", left.transform));
            Set(lm, "mPlayerCoinsText", Label("Coins", left.transform));
            Set(lcm, "prefPanelUpLeft", left);

            GameObject centr = UI("PanelUpCentr", prefabs);
            PlayerUICentrPanelMng cm = centr.AddComponent<PlayerUICentrPanelMng>();
            CanvasRenderer target = Panel("Target", centr.transform, false);
            Set(cm, "mPanelTarget", target);
            Set(cm, "mTargetNameText", Label("Name", target.transform));
            Set(cm, "mTargetHealthImage", Img("Health", target.transform));
            Set(cm, "mTargetHealthText", Label("HealthValue", target.transform));
            CanvasRenderer search = Panel("Search", centr.transform, false);
            Set(cm, "mPanelSearch", search);
            Set(cm, "mSearchNameText", Label("Name", search.transform));
            Set(cm, "mSearchBarImage", Img("Range", search.transform));
            Set(cm, "mSearchText", Label("Text", search.transform));
            GameObject banner = UI("PickupBanner", centr.transform);
            PickupBaner pb = banner.AddComponent<PickupBaner>();
            pb.nameLabel = Label("Name", banner.transform);
            pb.iconImage = Img("Icon", banner.transform);
            Set(pb, "anim", banner.AddComponent<Animation>());
            Set(cm, "bonusShowPanel", pb);
            Set(lcm, "prefPanelUpCentr", centr);

            GameObject right = UI("PanelUpRight", prefabs);
            PanelShowBonus psb = right.AddComponent<PanelShowBonus>();
            psb.backImage = right.AddComponent<Image>();
            psb.iconImage = Img("Icon", right.transform);
            psb.nameLabel = Label("Name", right.transform);
            Set(lcm, "prefPanelUpRight", right);

            GameObject keys = UI("PanelKeys", prefabs);
            PlayerUIControlPanelMng km = keys.AddComponent<PlayerUIControlPanelMng>();
            Set(km, "mButtonPickUp", Btn("DigButton", keys.transform, km.OnPickUp, "Dig"));
            Image attack = Img("AttackButton", keys.transform);
            Label("Text", attack.transform, "Attack (hold Fire1)");
            Set(km, "mButtonAttak", attack);
            Button use = Btn("UseButton", keys.transform, km.OnUse);
            Set(km, "mButtonUse", use);
            Set(km, "useImage", Img("Icon", use.transform));
            Set(km, "mButtonUseCounter", Label("Count", use.transform));
            Set(km, "mButtonToggleMode", Btn("ModeButton", keys.transform, km.OnToggleMode, "Mode"));
            Set(km, "joyBack", Img("Joystick", keys.transform));
            Set(km, "joyBtn", Img("Knob", km.transform.Find("Joystick")));
            Set(lcm, "prefPanelKeys", keys);

            Set(lcm, "prefPanelChar", CharacterPanel(prefabs, false, null, "CharCloseButton").gameObject);

            GameObject outPanel = UI("PanelLevelOut", prefabs);
            PlayerUIOutPanelMng om = outPanel.AddComponent<PlayerUIOutPanelMng>();
            CanvasRenderer window = Panel("Window", outPanel.transform, false);
            Set(om, "mPanelLevelOut", window);
            Set(om, "mOutMapImage", Img("MapIcon", window.transform));
            Set(om, "mOutMapNameText", Label("MapName", window.transform));
            Set(om, "mOutMapDesc1Text", Label("MapText", window.transform));
            Set(om, "mOutMapCompleteItemText", Label("Found", window.transform));
            Set(om, "mOutMapCompleteCoinsText", Label("Coins", window.transform));
            Set(om, "mOutCloseButtonText", Label("Text", Btn("CloseButton", window.transform, om.OnCloseOut).transform));
            Set(om, "mOutExitButtonText", Label("Text", Btn("ExitButton", window.transform, om.OnExitOut).transform));
            Set(lcm, "prefPanelLevelOut", outPanel);

            Set(lcm, "prefPanelBlockUI", Panel("PanelBlock", prefabs).gameObject);

            PlayLevelUIManager ui = canvas.AddComponent<PlayLevelUIManager>();
            Set(ui, "cv", canvas.GetComponent<Canvas>());
            Set(ui, "mPlayerManager", player);
            return ui;
        }
    }
}
