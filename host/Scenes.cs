/*
 * Builds every scene of the game as plain objects and components, using the helpers of Host.Build
 * (Obj, UI, Btn, Label, Img, Slide, Set) in place of the editor's scene files. RegisterAll maps
 * each scene name to a builder method in SceneManager.builders, so the builder runs when that
 * scene is loaded, while Persistent builds the root object that outlives scene changes. Each
 * builder creates its objects, adds the game's components, fills their fields either directly or
 * through Set with the field's name as a string, and wires buttons to the game's handler methods.
 * Shared pieces such as panels, fades, the settings panel and the character panel are built by
 * helpers that several scenes call.
 */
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
            // The table is cleared first, so calling RegisterAll again replaces every entry
            // instead of keeping stale builders.
            SceneManager.builders.Clear();
            SceneManager.builders["Intro"] = Intro;
            SceneManager.builders["Present"] = Present;
            SceneManager.builders["LevelSelect"] = LevelSelect;
            SceneManager.builders["Loading"] = Loading;
            // The five map scenes share one generic builder and differ only by MAP_T and ground
            // manager type; only Amber gets AmberGroundManager.
            SceneManager.builders["Medieval"] = () => Maps.Map<GroundManager>(MAP_T.kMEDIEVAL);
            SceneManager.builders["Rome"] = () => Maps.Map<GroundManager>(MAP_T.kROME);
            SceneManager.builders["Egypt"] = () => Maps.Map<GroundManager>(MAP_T.kEGYPT);
            SceneManager.builders["Westland"] = () => Maps.Map<GroundManager>(MAP_T.kWESTLAND);
            SceneManager.builders["Amber"] = () => Maps.Map<AmberGroundManager>(MAP_T.kAMBER);
            SceneManager.builders["Tutorial"] = Maps.Tutorial;
        }

        /// <summary>The game object that lives through every scene, with its subsystems as children.</summary>
        public static void Persistent()
        {
            // Every object of the persistent root, including the pool prefabs built at the end, is
            // created between Engine.BeginLoad and Engine.EndLoad.
            Engine.BeginLoad();
            GameObject root = Obj("GameInstance");
            root.AddComponent<GameInstanceManager>();
            Obj("UtiliteManager", root.transform).AddComponent<UtiliteManager>();
            GameObject psmObj = Obj("PlayerStateManager", root.transform);
            // The tutorial arrow starts inactive and is handed to PlayerStateManager as
            // "tutorialAir", so that manager decides when it shows.
            GameObject arrow = UI("TutorialAir", psmObj.transform);
            arrow.AddComponent<Image>();
            arrow.SetActive(false);
            Set(psmObj.AddComponent<PlayerStateManager>(), "tutorialAir", arrow);
            Obj("NetworkManager", root.transform).AddComponent<NetworkManager>();
            Obj("FakeServer", root.transform).AddComponent<FakeServer>();
            Obj("LogManager", root.transform).AddComponent<LogManager>();

            GameObject audio = Obj("AudioLoopManager", root.transform);
            AudioLoopManager alm = audio.AddComponent<AudioLoopManager>();
            // The music AudioSource sits on the same object as AudioLoopManager, and the calm,
            // combat and death clips are given as separate fields.
            Set(alm, "_AudioSourceBGMusic", audio.AddComponent<AudioSource>());
            Set(alm, "aMixer", new AudioMixer("musicVol", "sfxVol") { name = "MainMixer" });
            Set(alm, "clipsEasy", new List<AudioClip> { Clip("calm1", 60), Clip("calm2", 60) });
            Set(alm, "clipsAgre", new List<AudioClip> { Clip("combat1", 30), Clip("combat2", 30) });
            Set(alm, "clipDie", Clip("die", 5));

            Obj("SpawnFactory", root.transform).AddComponent<SpawnFactory>();
            GameObject poolObj = Obj("SimpleObjectPool", root.transform);
            SimpleObjectPool pool = poolObj.AddComponent<SimpleObjectPool>();
            // Each prefab is built under the pool object itself, so the templates stay children of
            // the persistent root.
            pool.prefabShopGroup = ShopGroupPrefab(poolObj.transform);
            pool.prefabShopItem = ShopItemPrefab(poolObj.transform);
            pool.prefCellWareh = WarehouseCellPrefab(poolObj.transform);
            pool.prefabBonusUIItem = PrizePrefab(poolObj.transform);
            Engine.EndLoad();
        }

        /// <summary>An inactive prefab kept under parent, with a Button and its label.</summary>
        static GameObject Prefab(string name, Transform parent, out Button button)
        {
            // The template is made inactive before its Button is added, so only copies made from
            // it are meant to show.
            GameObject go = UI(name, parent);
            go.SetActive(false);
            button = go.AddComponent<Button>();
            return go;
        }

        static GameObject PrizePrefab(Transform parent)
        {
            // Not built through Prefab because a prize has no Button; it is still inactive, and
            // its RectTransform is stored in rt.
            GameObject go = UI("Prize", parent);
            go.SetActive(false);
            buttonPrize bp = go.AddComponent<buttonPrize>();
            bp.rt = (RectTransform)go.transform;
            bp.nameLabel = Label("Name", go.transform);
            bp.memoLabel = Label("Memo", go.transform);
            bp.iconImage = Img("Icon", go.transform);
            bp.countText = Label("Count", go.transform);
            return go;
        }

        static GameObject ShopGroupPrefab(Transform parent)
        {
            Button b;
            // The Button made by Prefab is passed back out and stored in the group's
            // buttonComponent.
            GameObject go = Prefab("ShopGroup", parent, out b);
            buttonShopGroup g = go.AddComponent<buttonShopGroup>();
            g.buttonComponent = b;
            g.iconImage = Img("Icon", go.transform);
            g.nameLabel = Label("Name", go.transform);
            return go;
        }

        static PanelItemStats Stats(Transform parent)
        {
            PanelItemStats stats = UI("Stats", parent).AddComponent<PanelItemStats>();
            // Item panels get 8 stat slots; the actor panel in CharacterPanel gets 12.
            StatSlots(stats, 8);
            return stats;
        }

        /// <summary>A stats panel's icon and value slots (its statIcons and statValues), as children.</summary>
        static void StatSlots(Component stats, int count)
        {
            List<Image> icons = new List<Image>();
            List<Text> values = new List<Text>();
            // Children are added in pairs, so with count 3 the order is Icon0, Value0, Icon1,
            // Value1, Icon2, Value2, and index i of statIcons matches index i of statValues.
            for (int i = 0; i < count; i++)
            {
                icons.Add(Img("Icon" + i, stats.transform));
                values.Add(Label("Value" + i, stats.transform));
            }
            // Both lists are filled only after the loop, so each field gets a list already holding
            // count entries.
            Set(stats, "statIcons", icons);
            Set(stats, "statValues", values);
        }

        static GameObject ShopItemPrefab(Transform parent)
        {
            Button b;
            GameObject go = Prefab("ShopItem", parent, out b);
            buttonShopItem item = go.AddComponent<buttonShopItem>();
            item.buttonComponent = b;
            item.iconImage = Img("Icon", go.transform);
            item.nameLabel = Label("Name", go.transform);
            item.memoLabel = Label("Memo", go.transform);
            item.priceText = Label("Price", go.transform);
            // panelStats is filled through Set by name, while the other fields of the item are
            // assigned directly.
            Set(item, "panelStats", Stats(go.transform));
            return go;
        }

        static buttonWarehouseItem WarehouseCell(GameObject go, Button b)
        {
            // Used for the warehouse prefab and for the character panel's selected-item view; the
            // caller provides the Button, so both uses share one layout.
            buttonWarehouseItem cell = go.AddComponent<buttonWarehouseItem>();
            cell.rt = (RectTransform)go.transform;
            cell.buttonComponent = b;
            cell.iconImage = Img("Icon", go.transform);
            cell.nameLabel = Label("Name", go.transform);
            cell.memoLabel = Label("Memo", go.transform);
            cell.countText = Label("Count", go.transform);
            Set(cell, "panelStats", Stats(go.transform));
            return cell;
        }

        static GameObject WarehouseCellPrefab(Transform parent)
        {
            Button b;
            GameObject go = Prefab("WarehouseCell", parent, out b);
            WarehouseCell(go, b);
            return go;
        }

        static void Wear(GameObject go, out Image back, out Image bar)
        {
            // WearBack is created before Wear, so the bar is the later sibling and draws over its
            // background.
            back = Img("WearBack", go.transform);
            bar = Img("Wear", go.transform);
            // The component is added once and then looked up again for each field it needs.
            go.AddComponent<itemDestroyProgress>();
            Set(go.GetComponent<itemDestroyProgress>(), "progressBackImage", back);
            Set(go.GetComponent<itemDestroyProgress>(), "progressImage", bar);
        }

        static buttonInvPers BodySlot(string name, Transform parent)
        {
            GameObject go = UI(name, parent);
            buttonInvPers slot = go.AddComponent<buttonInvPers>();
            slot.buttonComponent = go.AddComponent<Button>();
            slot.iconImage = Img("Icon", go.transform);
            // The slot's own progress image fields are filled through the out parameters of Wear,
            // so the slot and its itemDestroyProgress share the same two images.
            Wear(go, out slot.progressBackImage, out slot.progressImage);
            return slot;
        }

        static buttonPoketItem[] Cells(string name, Transform parent, int count)
        {
            buttonPoketItem[] cells = new buttonPoketItem[count];
            for (int i = 0; i < count; i++)
            {
                // Cells are named by prefix and index (Cell0 to Cell19 for a count of 20); the
                // pocket and the bag both use the prefix Cell, but under different parents.
                GameObject go = UI(name + i, parent);
                buttonPoketItem cell = go.AddComponent<buttonPoketItem>();
                cell.buttonComponent = go.AddComponent<Button>();
                // The back image is a component on the cell itself, not a child like the icon.
                cell.backImage = go.AddComponent<Image>();
                cell.iconImage = Img("Icon", go.transform);
                cell.countText = Label("Count", go.transform);
                Wear(go, out cell.progressBackImage, out cell.progressImage);
                cells[i] = cell;
            }
            return cells;
        }

        /// <summary>The character panel: body slots, pocket, open bag, stats, and the warehouse where there is one.</summary>
        public static CanvasRenderer CharacterPanel(Transform parent, bool warehouse, UnityEngine.Events.UnityAction onClose, string closeName = "CloseButton")
        {
            // The panel starts inactive; the callers' show handlers make it visible.
            CanvasRenderer panel = Panel("CharacterPanel", parent, false);
            Transform p = panel.transform;
            charInvMagager inv = panel.gameObject.AddComponent<charInvMagager>();
            // The warehouse objects below are built in every case; this flag alone tells the
            // manager whether to use them.
            inv.initWarehouse = warehouse;
            Set(inv, "userName", Label("UserName", p));
            Set(inv, "userCoins", Label("Coins", p));
            // The close button's handler comes from the caller, so the same panel closes through
            // LevelSelectManager in the level select scene or through whatever action a map passes
            // in.
            Button close = Btn(closeName, p, onClose);
            Set(inv, "mCloseText", Label("Text", close.transform));

            GameObject pers = UI("Body", p);
            Set(inv, "panelPers", pers.transform);
            Set(inv, "mPlayerNameText", Label("PlayerName", pers.transform));
            // Slot field names and display names are paired by index, so both arrays must keep the
            // same order and length; the loop runs over slots.Length.
            string[] slots = { "invHeadSpawn", "invNeсkSpawn", "invBodySpawn", "invLegSpawn", "invFootSpawn", "invSearchSpawn", "invWeapSpawn", "invEatSpawn" };
            string[] names = { "Head", "Neck", "Body", "Legs", "Feet", "Detector", "Weapon", "Use" };
            for (int i = 0; i < slots.Length; i++) Set(inv, slots[i], BodySlot(names[i], pers.transform));
            PanelActorStats stats = UI("ActorStats", pers.transform).AddComponent<PanelActorStats>();
            StatSlots(stats, 12);
            Set(inv, "infoActorStat", stats);

            GameObject store = UI("Warehouse", p);
            Set(inv, "panelWarehouse", store.transform);
            // The items container is assigned directly, while panelWarehouse is filled through Set
            // by name.
            inv.contentPanelWarehouse = UI("Items", store.transform).transform;

            GameObject poket = UI("Pocket", p);
            poket.AddComponent<GridLayoutGroup>();
            inv.contentPanelPoket = poket.transform;
            // The pocket has 20 cells and a GridLayoutGroup; the bag has 10 cells and no layout
            // component.
            Set(inv, "btnsPoket", Cells("Cell", poket.transform, 20));
            GameObject bag = UI("Bag", p);
            inv.contentPanelBag = bag.transform;
            Set(inv, "btnsBag", Cells("Cell", bag.transform, 10));

            GameObject selected = UI("Selected", p);
            // The selected-item view reuses the warehouse cell layout on an object that has its
            // own Button.
            Set(inv, "infoSelectedItem", WarehouseCell(selected, selected.AddComponent<Button>()));
            Set(inv, "ShowPers", Btn("ShowBodyButton", p, inv.OnShowBody, "Body"));
            Set(inv, "ShowWarehouse", Btn("ShowWarehouseButton", p, inv.OnShowWarehouse, "Warehouse"));
            Set(inv, "UseItemHeal", Btn("UseButton", p, inv.OnUseInventoryItem, "Use"));
            Set(inv, "MoveToLeftRigth", Btn("MoveLRButton", p, inv.OnMoveLR, "<>"));
            Set(inv, "MoveToUpDown", Btn("MoveUDButton", p, inv.OnMoveUD, "^v"));
            return panel;
        }

        public static VHCameraFade Fade(Transform canvas)
        {
            Image img = Img("Fade", canvas);
            // Raycasts are turned off so the fade image does not block clicks on the buttons
            // beneath it while it covers the screen.
            img.raycastTarget = false;
            VHCameraFade fade = img.gameObject.AddComponent<VHCameraFade>();
            Set(fade, "fadeImage", img);
            // A fade of 0.5 is set here for every scene that uses this helper.
            Set(fade, "fadeTime", 0.5f);
            return fade;
        }

        /// <summary>A panel: an object with a CanvasRenderer, as the menus show and hide them.</summary>
        public static CanvasRenderer Panel(string name, Transform parent, bool active = true)
        {
            GameObject go = UI(name, parent);
            go.AddComponent<Image>();
            // The panel's active state is set only after both components are added, so an inactive
            // panel still carries its Image and CanvasRenderer.
            CanvasRenderer cr = go.AddComponent<CanvasRenderer>();
            go.SetActive(active);
            return cr;
        }

        /// <summary>The settings panel; close goes to the LevelSelectManager or the PresentationManager.</summary>
        static CanvasRenderer Settings(Transform canvas, LevelSelectManager lsm, PresentationManager pm)
        {
            // Each scene gives one of lsm and pm and passes null for the other: Present passes no
            // LevelSelectManager, and LevelSelect passes no PresentationManager.
            CanvasRenderer panel = Panel("SetupPanel", canvas, false);
            Transform p = panel.transform;
            SetupManager sm = panel.gameObject.AddComponent<SetupManager>();
            Set(sm, "lsm", lsm);
            Set(sm, "closeDelegate", pm);
            Set(sm, "settingText", Label("Title", p));
            Button edit = Btn("NameButton", p, sm.OnStartEditName);
            Set(sm, "editNameButton", edit);
            Set(sm, "nameButtonText", Label("Text", edit.transform));
            InputField field = UI("NameField", p).AddComponent<InputField>();
            // Both listeners run on end of edit in the order they are added: OnNameChange first,
            // then OnEndEditName; the edited text is dropped and not passed on.
            field.onEndEdit.AddListener(text => sm.OnNameChange());
            field.onEndEdit.AddListener(text => sm.OnEndEditName());
            Set(sm, "nameField", field);
            Set(sm, "nameFieldText", Label("Text", field.transform));
            GameObject langs = UI("Languages", p);
            // The foreach variable is new in each pass, so each language button's lambda keeps its
            // own code.
            foreach (string code in new[] { "en", "de", "fr", "sp", "ua", "ru", "ch" })
            {
                // The language buttons are not stored in any field; they only call OnChangeLang.
                Btn(code, langs.transform, () => sm.OnChangeLang(code), code);
            }
            // Both sliders run from -80 to 0, and their listeners drop the slider's value, so the
            // handlers are called without arguments.
            Slider music = Slide("MusicSlider", p, -80, 0);
            music.onValueChanged.AddListener(v => sm.OnMusicChange());
            Set(sm, "musicSlider", music);
            Slider sfx = Slide("SfxSlider", p, -80, 0);
            sfx.onValueChanged.AddListener(v => sm.OnSoundFxChange());
            Set(sm, "soundFxSlider", sfx);
            Button close = Btn("CloseButton", p, sm.CloseScreenSettings);
            Set(sm, "closeButtonText", Label("Text", close.transform));
            return panel;
        }

        static void Present()
        {
            // Passing a null parent makes the canvas a root object of the scene.
            GameObject canvas = UI("PresentCanvas", null);
            canvas.AddComponent<Canvas>();
            PresentationManager pm = canvas.AddComponent<PresentationManager>();
            Label("Story", canvas.transform, "Somewhere under these fields lies a treasure.");
            Btn("SetupButton", canvas.transform, pm.OnSetupShow, "Settings");
            Btn("NextButton", canvas.transform, pm.OnGoTutorial, "Next");
            // The presentation scene's settings panel closes through pm, since no
            // LevelSelectManager exists in this scene.
            Set(pm, "mPanelSetup", Settings(canvas.transform, null, pm));
            Set(pm, "fadeManager", Fade(canvas.transform));
            // The block panel uses Panel's default and so starts active.
            Set(pm, "panelBlock", Panel("PanelBlock", canvas.transform));
        }

        /// <summary>
        /// The order of this array sets both each carousel item's position and its index in bttn
        /// and levelVisualItems.
        /// </summary>
        static readonly MAP_T[] mapOrder = { MAP_T.kMEDIEVAL, MAP_T.kROME, MAP_T.kEGYPT, MAP_T.kWESTLAND, MAP_T.kAMBER };

        static void LevelSelect()
        {
            GameObject canvas = UI("LevelSelectCanvas", null);
            canvas.AddComponent<Canvas>();
            Transform c = canvas.transform;
            LevelSelectManager lsm = canvas.AddComponent<LevelSelectManager>();

            Set(lsm, "mPlayerNameText", Label("PlayerName", c));
            GameObject info = UI("MapInfo", c);
            Set(lsm, "mapNameText", Label("Name", info.transform));
            Set(lsm, "mapDescriptorText", Label("Description", info.transform));
            Button play = Btn("PlayButton", c, lsm.OnPlay, "Play");
            Set(lsm, "playButton", play);
            // The price button gets no click handler; it serves as the holder of mapPriceText.
            Button price = Btn("PriceButton", c, null);
            Set(lsm, "priceButton", price);
            Set(lsm, "mapPriceText", Label("Text", price.transform));
            Set(lsm, "unlockButton", Btn("UnlockButton", c, lsm.OnUnlock, "Unlock"));

            RectTransform center = (RectTransform)UI("Center", c).transform;
            Set(lsm, "center", center);
            Set(lsm, "mScroll", UI("Scrollbar", c).AddComponent<Scrollbar>());
            GameObject carousel = UI("Carousel", c);
            Set(lsm, "panel", carousel.transform);
            // The carousel has no drag component; the host keeps its start and stop handlers by
            // object in GameHost.dragHandlers.
            GameHost.dragHandlers[carousel] = (lsm.StartDrag, lsm.StopDrag);
            List<Image> buttons = new List<Image>();
            List<LevelScrollItem> items = new List<LevelScrollItem>();
            for (int i = 0; i < mapOrder.Length; i++)
            {
                // The child is named after the map type without its first letter, in lower case:
                // kMEDIEVAL becomes "medieval". Items sit 700 apart on x, so the fifth item,
                // Amber, is at 2800.
                GameObject b = UI(mapOrder[i].ToString().Substring(1).ToLowerInvariant(), carousel.transform);
                ((RectTransform)b.transform).anchoredPosition = new Vector2(700 * i, 0);
                buttons.Add(b.AddComponent<Image>());
                LevelScrollItem item = b.AddComponent<LevelScrollItem>();
                Set(item, "mapType", mapOrder[i]);
                Set(item, "levelImage", Img("Icon", b.transform));
                // Builds two unique-item slots, filling fields such as unicImage1, unicBack1Visual
                // and unicImage1Visual, each with a background and an item image under the slot.
                for (int u = 1; u <= 2; u++)
                {
                    Image slot = Img("Unique" + u, b.transform);
                    Set(item, "unicImage" + u, slot);
                    Set(item, "unicBack" + u + "Visual", Img("Back", slot.transform));
                    Set(item, "unicImage" + u + "Visual", Img("Item", slot.transform));
                }
                // Each item's Locked overlay uses Panel's default and starts active.
                Set(item, "fadeLevel", Panel("Locked", b.transform));
                items.Add(item);
            }
            Set(lsm, "bttn", buttons.ToArray());
            Set(lsm, "levelVisualItems", items.ToArray());

            Btn("SetupButton", c, lsm.OnSetupShow, "Settings");
            Set(lsm, "mPanelSetup", Settings(c, lsm, null));

            Btn("ShopButton", c, lsm.OnShopShow, "Shop");
            CanvasRenderer shop = Panel("ShopPanel", c, false);
            shopManager sm = shop.gameObject.AddComponent<shopManager>();
            sm.userCoins = Label("Coins", shop.transform);
            sm.contentPanelGroups = UI("Groups", shop.transform).transform;
            sm.contentPanelItems = UI("Items", shop.transform).transform;
            // btnBuy is assigned before the next line, which reads its transform to find the
            // button's label.
            sm.btnBuy = Btn("BuyButton", shop.transform, sm.OnBuy);
            Set(sm, "btnBuyText", Label("Text", sm.btnBuy.transform));
            // The shop's close button calls LevelSelectManager, not the shop manager, while its
            // label still goes to the shop manager.
            Button closeShop = Btn("CloseButton", shop.transform, lsm.OnShopHide);
            Set(sm, "closeButtonText", Label("Text", closeShop.transform));
            Set(lsm, "mPanelShop", shop);

            Btn("CharacterButton", c, lsm.OnCharacterShow, "Character");
            // The level select scene builds the character panel with its warehouse turned on and
            // closes it through OnCharacterHide.
            Set(lsm, "mPanelPlayer", CharacterPanel(c, true, lsm.OnCharacterHide));

            Btn("PrizeButton", c, lsm.OnLiderboardShow, "Prizes");
            CanvasRenderer prize = Panel("PrizePanel", c, false);
            // The prize panel's close button is not stored; only its items container and the panel
            // itself go to the manager.
            Btn("CloseButton", prize.transform, lsm.OnLiderboardHide, "Close");
            Set(lsm, "contentPanelPrize", UI("Items", prize.transform).transform);
            Set(lsm, "mPanelPrize", prize);

            GameObject banner = UI("PurchaseBanner", c);
            PurchaseBaner pb = banner.AddComponent<PurchaseBaner>();
            pb.nameLabel = Label("Name", banner.transform);
            pb.iconImage = Img("Icon", banner.transform);
            // The banner's Animation is added on the banner object itself and filled through Set
            // by name.
            Set(pb, "anim", banner.AddComponent<Animation>());
            Set(lsm, "baner", pb);

            Set(lsm, "fadeManager", Fade(c));
            Set(lsm, "panelBlock", Panel("PanelBlock", c));
        }

        static void Loading()
        {
            GameObject canvas = UI("LoadingCanvas", null);
            canvas.AddComponent<Canvas>();
            Transform c = canvas.transform;
            GameObject image = UI("LoadingImage", c);
            // The loading image is inactive at first; the managers get it and decide when to show
            // it.
            image.SetActive(false);
            LevelLoadingManager llm = canvas.AddComponent<LevelLoadingManager>();
            llm.loadingImage = image;
            // loadingBar is created here before it is copied to the second manager, so the order
            // of these lines matters.
            llm.loadingBar = Slide("Bar", image.transform, 0, 1);
            llm.hintText = Label("Hint", image.transform);

            // Both loading managers hold the same image object and the same Slider object, since a
            // Slider is passed by reference.
            LoadLevelAsyncManager async = canvas.AddComponent<LoadLevelAsyncManager>();
            async.loadingImage = image;
            async.loadingBar = llm.loadingBar;
        }

        static void Intro()
        {
            GameObject canvas = UI("IntroCanvas", null);
            canvas.AddComponent<Canvas>();
            // The intro's fade is stored on IntroSceneManager, and the Play button calls OnGoPlay
            // on the same manager.
            IntroSceneManager ism = canvas.AddComponent<IntroSceneManager>();
            Set(ism, "fadeManager", Fade(canvas.transform));
            Label("Title", canvas.transform, "Treasure hunter");
            Btn("PlayButton", canvas.transform, ism.OnGoPlay, "Play");
        }
    }
}
