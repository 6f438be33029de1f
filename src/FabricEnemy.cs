/*
 * Builds two static tables keyed by ENEMY_T, each filled once by its Init method when the class is
 * first used. enemyDic gives each enemy kind a preset ActorState made of skill, attack and defence
 * lists plus a trailing float. enemyNames gives each kind 21 display names laid out as seven
 * blocks of three, one block per language in the order the list comments give. GetEnemyName reads
 * the names table and turns a block index and an optional slot into a flat list index. Neither
 * table reads the other, and callers need no setup call before use.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Has no instance members, so everything is reached through the static fields and GetEnemyName.
/// The class is not declared static, so it can be derived from, and its protected members are
/// visible to subclasses.
/// </summary>
public class FabricEnemy
{
    /// <summary>
    /// This field is public, static and not readonly, so every caller shares this one dictionary,
    /// and any code may add, remove or replace entries for the rest of the run. Several kinds that
    /// have names have no state here: LITE_DJAMSHUT_RO, MARIO, SKELETON, ETTY, ANACONDA, ALIGATOR
    /// and CROCODILE. Reading enemyDic[t] for any of them throws KeyNotFoundException.
    /// </summary>
    public static Dictionary<ENEMY_T, ActorState> enemyDic = InitEnemyArray();

    /// <summary>
    /// Static field initializers run in textual order, so this table is built after enemyDic. That
    /// order is harmless because neither Init method reads the other table. Each value holds 21
    /// strings, and block b (0 to 6) occupies indices 3b to 3b+2.
    /// </summary>
    protected static Dictionary<ENEMY_T, List<string>> enemyNames = InitEnemyNames();

    /// <summary>
    /// lgIndex picks a block of three names: 0 is the block commented en, and 6 is the CN block.
    /// indexoffset picks the slot inside that block, and -1 means pick one at random.
    /// </summary>
    public static string GetEnemyName(ENEMY_T t, int lgIndex, int indexoffset = -1)
    {
        // Blocks are three wide, so a block starts at lgIndex times 3. For example, lgIndex 4
        // starts at index 12, the first name of the block commented ua.
        int index = lgIndex * 3;
        // -1 is the sentinel for a random pick, and it is also the default when the argument is
        // left out. Any other value is used as the slot as it stands.
        if (indexoffset == -1)
        {
            // The int overload of UnityEngine.Random.Range excludes its upper bound, so this adds
            // 0, 1 or 2 and the pick stays inside the chosen block. It draws from Unity's shared
            // random state, so each call advances the sequence that other game code sees.
            index += UnityEngine.Random.Range(0, 3);
        }
        else
        {
            // The offset is not checked. Values 0 to 2 stay in the block, and 3 or more reads into
            // the next language's block. For COWBOY1, lgIndex 2 with offset 1 gives index 7, the
            // fr-block counterpart of slot 1.
            index += indexoffset;
        }
            
        // The dictionary indexer throws KeyNotFoundException for a kind with no entry. The list
        // indexer throws ArgumentOutOfRangeException for an index outside 0 to 20; lgIndex 7 with
        // slot 0 gives 21 and throws.
        return enemyNames[t][index];
    }

    /// <summary>
    /// Builds and returns a fresh dictionary each time it is called, and the enemyNames initializer
    /// stores the result. Each list must keep exactly seven blocks of three, in the same language
    /// order as every other list, because GetEnemyName finds positions by arithmetic and never
    /// checks which language a block holds.
    /// </summary>
    protected static Dictionary<ENEMY_T, List<string>> InitEnemyNames()
    {
        // Dictionary.Add throws ArgumentException on a repeated key, and here that would happen
        // during type initialization, so each ENEMY_T may be added only once below.
        Dictionary<ENEMY_T, List<string>> dic = new Dictionary<ENEMY_T, List<string>>();
        // Names at the same position in each block belong together. Slot 1 here reads Bill in most
        // blocks and Guillaume or Guille in others, so passing a fixed offset keeps one name's
        // counterpart across languages.
        dic.Add(ENEMY_T.COWBOY1, new List<string> {  "Burt", "Bill", "Clyde", // en
                                                     "Burt", "Bill", "Clyde", // de
                                                     "Burt", "Guillaume", "Clyde", // fr
                                                     "Burt", "Guille", "Clyde", // es
                                                     "Берт", "Білл", "Клайд", // ua
                                                     "Бёрт", "Билл", "Клайд",  // ru
                                                     // 3x CN
                                                      "第一个牛仔", "第二个牛仔", "第三个牛仔",
        });
        // LITE_COWBOY2_RO, LITE_COWBOY2_ME and COWBOY2 carry identical name lists, so the lite
        // variants display the same names as COWBOY2. Each is a separate List instance, so editing
        // one leaves the others unchanged.
        dic.Add(ENEMY_T.LITE_COWBOY2_RO, new List<string> {  "James", "Jesse", "Johnny", // en
                                                         "James", "Jesse", "Johnny", // de
                                                         "James", "Jesse", "Johnny", // fr
                                                         "James", "Jesse", "Johnny", // es
                                                         "Джеймс", "Джессі", "Джонні", // ua
                                                         "Джеймс", "Джесси", "Джонни",  // ru
                                                        // 3x CN
                                                        "比爾", "斯拉瓦", "埃利达尔",
        });
        // Same contents as the list above, so a change to these names has to be made in all three
        // cowboy lists to keep them matching.
        dic.Add(ENEMY_T.LITE_COWBOY2_ME, new List<string> {  "James", "Jesse", "Johnny", // en
                                                         "James", "Jesse", "Johnny", // de
                                                         "James", "Jesse", "Johnny", // fr
                                                         "James", "Jesse", "Johnny", // es
                                                         "Джеймс", "Джессі", "Джонні", // ua
                                                         "Джеймс", "Джесси", "Джонни",  // ru
                                                        // 3x CN
                                                        "比爾", "斯拉瓦", "埃利达尔",
        });

        // This is the base entry that the two lite cowboy lists above repeat word for word.
        dic.Add(ENEMY_T.COWBOY2, new List<string> {  "James", "Jesse", "Johnny", // en
                                                     "James", "Jesse", "Johnny", // de
                                                     "James", "Jesse", "Johnny", // fr
                                                     "James", "Jesse", "Johnny", // es
                                                     "Джеймс", "Джессі", "Джонні", // ua
                                                     "Джеймс", "Джесси", "Джонни",  // ru
                                                     // 3x CN
                                                        "比爾", "斯拉瓦", "埃利达尔",
        });
        // Here each Latin-script block spells the names differently, so the chosen lgIndex changes
        // the displayed text in every block, not only in the Cyrillic and CN blocks.
        dic.Add(ENEMY_T.MUMMY1, new List<string> { "Sehetepibra", "Kheperkara", "Nubkaura", // en
                                                     "Sehotepibre", "Cheperkare", "Nubkaure", // de
                                                     "Séhotepibrê", "Kheperkarê", "Nebkaourê", // fr
                                                     "Sehetepibra", "Jeperkara", "Nubkara", // es
                                                     "Сехотепібра", "Хеперкара", "Небкаура", // ua
                                                     "Сехотепибра", "Хеперкара", "Небкаура",  // ru
                                                     // 3x CN
                                                        "伊柳沙", "热尼亚", "瓦夏",
        });
        // Same layout as MUMMY1. The slot position, not the spelling, ties one name to its
        // counterparts: Khakheperra is slot 0 of the en block and Jajeperra is slot 0 of the es
        // block.
        dic.Add(ENEMY_T.MUMMY2, new List<string> { "Khakheperra", "Nebpehtira", "Djeserkara", // en
                                                     "Chacheperre", "Nebpechtire", "Djeserkare", // de
                                                     "Khakheperrê", "Nebpehtirê", "Djeserkarê", // fr
                                                     "Jajeperra", "Nebpehtyra", "Dyeserkara", // es
                                                     "Хахеперра", "Небпехтіра", "Джосеркара", // ua
                                                     "Хахеперра", "Небпехтира", "Джосеркара",  // ru
                                                     // 3x CN
                                                        "伊柳斯卡", "瓦里亚", "阿尔图尔",
        });

        // LITE_DJAMSHUT_RO has names but no ActorState in InitEnemyArray. GetEnemyName works for
        // it, while enemyDic[ENEMY_T.LITE_DJAMSHUT_RO] throws.
        dic.Add(ENEMY_T.LITE_DJAMSHUT_RO, new List<string> {  "Abdurrahmon", "Arzumand", "Barlos", // en
                                                         "Abdurrahmon", "Arzumand", "Barlos", // de
                                                         "Abdurrahmon", "Arzumand", "Barlos", // fr
                                                         "Abdurrahmon", "Arzumand", "Barlos", // es
                                                         "Абдурахман", "Арзуман", "Барлас", // ua
                                                         "Абдуррахман", "Арзуман", "Барлас",  // ru
                                                        // 3x CN
                                                         "爱德华", "费多尔", "铁木尔",
        });

        // Identical to the LITE_DJAMSHUT_RO and DJAMSHUT lists. Unlike the _RO variant, this kind
        // also has an entry in enemyDic.
        dic.Add(ENEMY_T.LITE_DJAMSHUT_ME, new List<string> {  "Abdurrahmon", "Arzumand", "Barlos", // en
                                                         "Abdurrahmon", "Arzumand", "Barlos", // de
                                                         "Abdurrahmon", "Arzumand", "Barlos", // fr
                                                         "Abdurrahmon", "Arzumand", "Barlos", // es
                                                         "Абдурахман", "Арзуман", "Барлас", // ua
                                                         "Абдуррахман", "Арзуман", "Барлас",  // ru
                                                         // 3x CN
                                                         "爱德华", "费多尔", "铁木尔",
        });

        // Both lite variants above repeat this base list. The en, de, fr and es blocks hold the
        // same strings, so only lgIndex 4 to 6 changes the output.
        dic.Add(ENEMY_T.DJAMSHUT, new List<string> { "Abdurrahmon", "Arzumand", "Barlos", // en
                                                     "Abdurrahmon", "Arzumand", "Barlos", // de
                                                     "Abdurrahmon", "Arzumand", "Barlos", // fr
                                                     "Abdurrahmon", "Arzumand", "Barlos", // es
                                                     "Абдурахман", "Арзуман", "Барлас", // ua
                                                     "Абдуррахман", "Арзуман", "Барлас",  // ru
                                                     // 3x CN
                                                        "爱德华", "费多尔", "铁木尔",
        });

        // The four Latin blocks are identical here too, so lgIndex 0 to 3 all return the same
        // string for a given slot.
        dic.Add(ENEMY_T.MUSTAFA, new List<string> {  "Shuxrat", "Mambet", "Majid", // en
                                                     "Shuxrat", "Mambet", "Majid", // de
                                                     "Shuxrat", "Mambet", "Majid", // fr
                                                     "Shuxrat", "Mambet", "Majid", // es
                                                     "Шухрат", "Мамбет", "Маджид", // ua
                                                     "Шухрат", "Мамбет", "Маджид",  // ru
                                                     // 3x CN
                                                        "提莫菲", "谢尔盖", "肖马",
        });
        // Block contents are returned exactly as stored, and nothing ties a slot's spelling across
        // blocks, so slot 2 here differs between the Latin and the Cyrillic blocks.
        dic.Add(ENEMY_T.SHAMAN, new List<string> { "Pannoowau", "Ahote", "Chowilawu", // en
                                                   "Pannoowau", "Ahote", "Chowilawu", // de
                                                   "Pannoowau", "Ahote", "Chowilawu", // fr
                                                   "Pannoowau", "Ahote", "Chowilawu", // es
                                                     "Паннувау", "Ахотэ", "Чингачгук", // ua
                                                     "Паннувау", "Ахотэ", "Чингачгук",  // ru
                                                     // 3x CN
                                                        "伊利努尔", "伊利达尔", "叶戈尔",
        });
        // This list ends with the CN block and no trailing comma, which C# accepts either way. The
        // count, not the punctuation, must stay at 21.
        dic.Add(ENEMY_T.COBRA, new List<string> { "Snake", "Cobra", "Elapidae", // en
                                                   "Schlange", "Kobra", "Elapidae", // de
                                                   "Serpent", "Cobra", "Elapidae", // fr
                                                   "Serpiente", "Cobra", "Elapidae", // es
                                                     "Змія", "Кобра", "Аспид", // ua
                                                     "Змея", "Кобра", "Аспид",  // ru
                                                     // 3x CN
                                                     "蛇", "眼镜蛇", "蟒蛇"
        });
        // Shares its contents with MARIO below. LITE_MARIO_RO has a state entry while MARIO does
        // not, so only the lite kind can be looked up in enemyDic.
        dic.Add(ENEMY_T.LITE_MARIO_RO, new List<string> {  "Eduardo", "Sergio", "Valdemar", // en
                                                     "Eduardo", "Sergio", "Waldemar", // de
                                                     "Eduardo", "Sergio", "Valdemar", // fr
                                                     "Eduardo", "Sergio", "Valdemar", // es
                                                     "Едуардо", "Серхіо", "Вальдемар", // ua
                                                     "Эдуардо", "Серхио", "Вальдемар",  // ru
                                                     // 3x CN
                                                      "谢苗恩", "谢廖扎", "谢尔盖",
        });
        // MARIO is named here but has no entry in InitEnemyArray, so its names resolve while
        // enemyDic[ENEMY_T.MARIO] throws KeyNotFoundException.
        dic.Add(ENEMY_T.MARIO, new List<string> {    "Eduardo", "Sergio", "Valdemar", // en
                                                     "Eduardo", "Sergio", "Waldemar", // de
                                                     "Eduardo", "Sergio", "Valdemar", // fr
                                                     "Eduardo", "Sergio", "Valdemar", // es
                                                     "Едуардо", "Серхіо", "Вальдемар", // ua
                                                     "Эдуардо", "Серхио", "Вальдемар",  // ru
                                                     // 3x CN
                                                        "谢苗恩", "谢廖扎", "谢尔盖",
        });
        // Shares its contents with LUIDJI, and both kinds also have an entry in enemyDic.
        dic.Add(ENEMY_T.LITE_LUIDJI_RO, new List<string> {  "Carlos", "Luigi", "Juan", // en
                                                         "Carlos", "Luigi", "Juan", // de
                                                         "Carlos", "Luigi", "Juan", // fr
                                                         "Carlos", "Luigi", "Juan", // es
                                                         "Карлос", "Луїджі", "Хуан", // ua
                                                         "Карлос", "Луиджи", "Хуан",  // ru
                                                         // 3x CN
                                                        "罗马", "罗曼", "里纳特",
        });
        // GetEnemyName(ENEMY_T.LUIDJI, 5, 1) computes 5 times 3 plus 1, which is index 16, the
        // second name of the block commented ru.
        dic.Add(ENEMY_T.LUIDJI, new List<string> {      "Carlos", "Luigi", "Juan", // en
                                                         "Carlos", "Luigi", "Juan", // de
                                                         "Carlos", "Luigi", "Juan", // fr
                                                         "Carlos", "Luigi", "Juan", // es
                                                         "Карлос", "Луїджі", "Хуан", // ua
                                                         "Карлос", "Луиджи", "Хуан",  // ru
                                                        // 3x CN
                                                        "罗马", "罗曼", "里纳特", 
        });

        // With indexoffset -1 the slot is drawn again on every call, so asking twice for the same
        // VALERA enemy can give two different names. Callers that need a stable name must pass a
        // fixed offset or keep the first result.
        dic.Add(ENEMY_T.VALERA, new List<string> {      "Valerian", "Pirate", "Shank", // en
                                                         "Valerian", "Pirat", "Shank", // de
                                                         "Valerian", "Pirate", "Surin", // fr
                                                         "Valerian", "Pirata", "Surin", // es
                                                         "Валерчик", "Пірат", "Грізний", // ua
                                                         "Валерчик", "Пират", "Борзый",  // ru
                                                         // 3x CN
                                                        "瓦列尔奇可", "彼拉特", "穆拉德", 
        });

        // GetEnemyName(ENEMY_T.KOLYA, 1) draws a slot from 0 to 2 and adds 3, returning index 3, 4
        // or 5 from the block commented de.
        dic.Add(ENEMY_T.KOLYA, new List<string> {       "Kolyan", "Tony", "Bogeyman", // en
                                                         "Kolyan", "Toni", "Butzemann", // de
                                                         "Kolyan", "Toni", "Croquemitaine", // fr
                                                         "Kolyan", "Toni", "Cucuy", // es
                                                         "Миколка", "Тоха", "Прищ", // ua
                                                         "Колян", "Тоха", "Бугор",  // ru
                                                         // 3x CN
                                                        "科俩䅞", "托哈", "科利亚", 
        });

        // LITE_SKELETON_ME and SKELETON hold equal lists, but only LITE_SKELETON_ME has a state
        // entry in InitEnemyArray.
        dic.Add(ENEMY_T.LITE_SKELETON_ME, new List<string> {      "Chitanaah khookhoo", "Kassim", "Nybras", // en
                                                         "Tschitana Chuchu", "Kassim", "Nybras", // de
                                                         "Tchitana Khoukhu", "Kassim", "Nybras", // fr
                                                         "Chitana Juju", "Kassim", "Nybras", // es
                                                         "Чітанаа Хуху", "Касим", "Нібрас", // ua
                                                         "Читанаа Хуху", "Касым", "Нибрас",  // ru
                                                        // 3x CN
                                                        "马克", "米罗斯拉夫", "列奥尼德", 
        });

        // SKELETON has names but no ActorState, so enemyDic[ENEMY_T.SKELETON] throws
        // KeyNotFoundException.
        dic.Add(ENEMY_T.SKELETON, new List<string> {    "Chitanaah khookhoo", "Kassim", "Nybras", // en
                                                         "Tschitana Chuchu", "Kassim", "Nybras", // de
                                                         "Tchitana Khoukhu", "Kassim", "Nybras", // fr
                                                         "Chitana Juju", "Kassim", "Nybras", // es
                                                         "Чітанаа Хуху", "Касим", "Нібрас", // ua
                                                         "Читанаа Хуху", "Касым", "Нибрас",  // ru
                                                       // 3x CN
                                                      "马克", "米罗斯拉夫", "列奥尼德", 
        });

        // WOLF and WOLF_WE carry the same names but very different states in InitEnemyArray, so
        // the displayed name alone does not tell which kind an enemy is.
        dic.Add(ENEMY_T.WOLF, new List<string> {    "Wolf", "Coyote", "Jackal", // en
                                                     "Wolf", "Kojote", "Schakal", // de
                                                     "Loup", "Coyote", "Chacal", // fr
                                                     "Lobo", "Coyote", "Chacal", // es
                                                     "Волк", "Койот", "Шакал", // ua
                                                     "Волк", "Койот", "Шакал",  // ru
                                                     // 3x CN
                                                     "狼", "狐狼", "郊狼", 
        });
        // Block order must match the other lists: index 12 returns the first name of the ua block
        // here, as it does for every kind.
        dic.Add(ENEMY_T.SCORP, new List<string> {   "Pandinus", "Scorpion", "Arachnid", // en
                                                     "Pandinus", "Skorpion", "Arachnida", // de
                                                     "Pandinus", "Scorpion", "Arachnida", // fr
                                                     "Pandinus", "Escorpión", "Arachnida", // es
                                                     "Імператорский скорпіон", "Скорпіон",  "Арахнид", // ua
                                                     "Императорский скорпион", "Скорпион",  "Арахнид",  // ru
                                                     // 3x CN
                                                     "蝎", "蜘蛛", "狼蛛", 
        });
        // Same contents as the WOLF list. The two lists are separate objects, so editing one does
        // not change the other.
        dic.Add(ENEMY_T.WOLF_WE, new List<string> { "Wolf", "Coyote", "Jackal", // en
                                                     "Wolf", "Kojote", "Schakal", // de
                                                     "Loup", "Coyote", "Chacal", // fr
                                                     "Lobo", "Coyote", "Chacal", // es
                                                     "Волк", "Койот", "Шакал", // ua
                                                     "Волк", "Койот", "Шакал",  // ru
                                                     // 3x CN
                                                     "狼", "狐狼", "郊狼"
        });
        // From NINJA to the end of this method, every CN block repeats its en block, so lgIndex 6
        // and lgIndex 0 return the same text for these kinds.
        dic.Add(ENEMY_T.NINJA, new List<string> {   "Senpai", "Kōhai", "Shinobi", // en
                                                     "Senpai", "Kōhai", "Shinobi", // de
                                                     "Senpai", "Kōhai", "Shinobi", // fr
                                                     "Senpai", "Kōhai", "Shinobi", // es
                                                     "Семпай", "Кохай", "Шінобі", // ua
                                                     "Семпай", "Кохай", "Синоби",  // ru
                                                     // 3x CN
                                                     "Senpai", "Kōhai", "Shinobi"
        });
        // lgIndex 2 with slot 2 gives index 8, the fr spelling of the third name, which differs
        // from the en one.
        dic.Add(ENEMY_T.SAMURAY, new List<string> { "Shōgun", "Daimyō", "Samurai", // en
                                                     "Shōgun", "Daimyō", "Samurai", // de
                                                     "Shōgun", "Daimyō", "Samouraï", // fr
                                                     "Shōgun", "Daimyō", "Samurái", // es
                                                     "Сьогун", "Даймьо", "Самурай", // ua
                                                     "Сёгун", "Даймё", "Самурай",  // ru
                                                     // 3x CN
                                                     "Shōgun", "Daimyō", "Samurai"
        });
        // lgIndex 3 with slot 0 returns a two-word string, so a name may contain spaces and need
        // not be a single word.
        dic.Add(ENEMY_T.TAMPLIER, new List<string> {"Templar", "Crusader", "Knight",// en
                                                     "Templer", "Kreuzritter", "Ritter", // de
                                                     "Templier", "Croisé", "Chevalier", // fr
                                                     "Caballero templario", "Cruzado", "Caballero", // es
                                                     "Тамплієр", "Храмовник", "Лицар", // ua
                                                     "Тамплиер", "Храмовник", "Рыцарь",  // ru
                                                     // 3x CN
                                                     "Templar", "Crusader", "Knight"
        });
        // As with the entries around it, slot order is the same in every block: slot 1 is the
        // cannibal word in each language.
        dic.Add(ENEMY_T.WILDHUMANOID, new List<string> {    "Savage", "Cannibal", "Barbarian",// en
                                                     "Waldmensch", "Kannibale", "Barbar", // de
                                                     "Sauvage", "Cannibale", "Barbare", // fr
                                                     "Salvaje", "Caníbal", "Bárbaro", // es
                                                     "Дикун", "Людожер", "Варвар", // ua
                                                     "Дикарь", "Людоед", "Варвар",  // ru
                                                     // 3x CN
                                                     "Savage", "Cannibal", "Barbarian"
        });
        // TIGER has both names and a state. GetEnemyName(ENEMY_T.TIGER, 3, 2) gives index 11, the
        // last name of the es block.
        dic.Add(ENEMY_T.TIGER, new List<string> {           "Tiger", "Jaguar", "Leopard",// en
                                                     "Tiger", "Jaguar", "Leopard", // de
                                                     "Tigre", "Jaguar", "Léopard", // fr
                                                     "Tigre", "Jaguar", "Leopardo", // es
                                                     "Тигр", "Ягуар", "Леопард", // ua
                                                     "Тигр", "Ягуар", "Леопард",  // ru
                                                     // 3x CN
                                                     "Tiger", "Jaguar", "Leopard"
        });
        // ETTY has names but no state entry in InitEnemyArray, so only GetEnemyName can use this
        // kind.
        dic.Add(ENEMY_T.ETTY, new List<string> {            "Yeti", "Bigfoot", "Migoi",// en
                                                     "Yeti", "Großfuß", "Migö", // de
                                                     "Yéti", "Bigfoot", "Migoi ", // fr
                                                     "Yeti", "Pie Grande", "Yowie", // es
                                                     "Йеті", "Бігфут", "Велетень", // ua
                                                     "Йети", "Бигфут", "Авдошка",  // ru
                                                     // 3x CN
                                                     "Yeti", "Bigfoot", "Migoi"
        });
        // ANACONDA also has names but no state entry, so enemyDic lookups for it throw.
        dic.Add(ENEMY_T.ANACONDA, new List<string> {        "Anaconda", "Python", "Boa",// en
                                                     "Anakonda", "Boaschlange", "Boas", // de
                                                     "Anaconda", "Python", "Boa", // fr
                                                     "Anaconda", "Pitón", "Boa", // es
                                                     "Анаконда", "Пітон", "Боа", // ua
                                                     "Анаконда", "Удав", "Боа",  // ru
                                                     // 3x CN
                                                     "Anaconda", "Python", "Boa"
        });
        // ALIGATOR also has names but no state entry, so the same split between the two tables
        // applies.
        dic.Add(ENEMY_T.ALIGATOR, new List<string> {       "Alligator", " Caiman", "Lizard",// en
                                                     "Alligator", "Kaiman", "Echse", // de
                                                     "Alligator", " Caïman", "Lézard", // fr
                                                     "Alligator", "Caimán", "Lagarto", // es
                                                     "Алігатор", "Кайман", "Ящір", // ua
                                                     "Аллигатор", "Кайман", "Ящер",  // ru
                                                     // 3x CN
                                                     "Alligator", " Caiman", "Lizard"
        });
        // CROCODILE is the last name entry and has no state either. Adding a kind means adding a
        // 21-string list here and, if it needs stats, an ActorState in InitEnemyArray.
        dic.Add(ENEMY_T.CROCODILE, new List<string> {       "Crocodile", "Gharial", "Mugger",// en
                                                     "Krokodil", "Gharial", "Sumpfkrokodil", // de
                                                     "Crocodile", "Gavial", "Crocodile des marais", // fr
                                                     "Cocodrilo", "Gavial", "Cocodrilo de las marismas", // es
                                                     "Крокодил", "Гавіал", "Магер", // ua
                                                     "Крокодил", "Гавиал", "Магер",  // ru
                                                    // 3x CN
                                                      "Crocodile", "Gharial", "Mugger"
        });

        // The caller stores this dictionary in enemyNames, and nothing in this class changes it
        // afterwards.
        return dic;
    }

    /// <summary>
    /// Builds the preset ActorState for each enemy kind that has stats and returns the table for
    /// the enemyDic initializer. Each ActorState call receives, in order, a list of ExtSkillData, a
    /// list of AttackData, a list of DefendData and a float. Every entry creates its own lists, so
    /// no two kinds share a list object here.
    /// </summary>
    protected static Dictionary<ENEMY_T, ActorState> InitEnemyArray()
    {
        // A repeated Add key throws ArgumentException while the type is initializing, which would
        // make FabricEnemy fail with a TypeInitializationException on first use. Each kind appears
        // once below.
        Dictionary<ENEMY_T, ActorState> states = new Dictionary<ENEMY_T, ActorState>();

        // MOBILE PATTERN
        states.Add(ENEMY_T.COWBOY1, new ActorState(                                                  // 0
            new List<ExtSkillData>
            {
                new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.03f),
                new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.8f),
            },
            new List<AttackData>
            {
                new AttackData(ATTACK_T.ATT_PHIS, 0.1f, 0.02f, 0.03f),
            },
            new List<DefendData>{}, 8f

        ));

        // The last AttackData argument here is the int literal 1. C# converts int literals to
        // float implicitly, so 1 and 1f mean the same, as do 2 and 2f in DJAMSHUT.
        states.Add(ENEMY_T.LITE_COWBOY2_RO, new ActorState(                                                  // 1
               new List<ExtSkillData>
                {
                    new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.03f),
                    new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1.2f),

                },
                new List<AttackData>
                {
                    new AttackData(ATTACK_T.ATT_PHIS, 0.15f, 0.011f, 1),

                },

                new List<DefendData>
                {
                    new DefendData(DEFEND_T.DEF_PHIS, 0.15f),
                    new DefendData(DEFEND_T.DEF_WEAPON, 0.15f),
                }, 8f
           ));

        /* 3 Desert */

        states.Add(ENEMY_T.LITE_DJAMSHUT_ME, new ActorState(                                                    // 38
                   new List<ExtSkillData>
                   {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.03f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.8f),
                   },
                   new List<AttackData>
                   {
                        new AttackData(ATTACK_T.ATT_WEAPON, 0.2f, 0.015f, 1.3f),
                   },

                   new List<DefendData>
                   {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.2f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.12f),
                   }, 8f
              ));

        // Every entry gives exactly two ExtSkillData items, EXT_SPEED then EXT_HEAL. EXT_SPEED
        // values run from 0 (WOLF_WE) to 0.033 (TIGER), and EXT_HEAL values from 0.001 (WOLF_WE)
        // to 1.8 (SAMURAY).
        states.Add(ENEMY_T.LITE_MARIO_RO, new ActorState(                                                    // 34
                   new List<ExtSkillData>
                   {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.03f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.7f),
                   },
                   new List<AttackData>
                   {
                        new AttackData(ATTACK_T.ATT_WEAPON, 0.18f, 0.015f, 1.3f),
                   },
                   new List<DefendData>
                   {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.17f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.10f),
                   }, 8f
              ));

        // LUIDJI and LITE_LUIDJI_RO share names but not stats. This one attacks with ATT_WEAPON,
        // while the lite one uses ATT_PHIS with higher defence floats (0.6 and 0.3 against 0.25
        // and 0.15).
        states.Add(ENEMY_T.LUIDJI, new ActorState(                                                   // 2
                    new List<ExtSkillData>
                    {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.03f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1f),

                    },
                    new List<AttackData>
                    {
                        new AttackData(ATTACK_T.ATT_WEAPON, 0.25f, 0.015f, 1.3f),
                    },

                    new List<DefendData>
                    {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.25f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.15f),
                    }, 8f
               ));


        // DJAMSHUT's DEF_PHIS float of 0.65 is the second highest in the table, after WOLF at 0.7.
        states.Add(ENEMY_T.DJAMSHUT, new ActorState(                                                     // 3
                new List<ExtSkillData>
                {
                    new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.03f),
                    new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1.2f),

                },
                new List<AttackData>
                {
                    new AttackData(ATTACK_T.ATT_PHIS, 0.18f, 0.012f, 2),
                },
                new List<DefendData>
                {
                    new DefendData(DEFEND_T.DEF_PHIS, 0.65f),
                    new DefendData(DEFEND_T.DEF_WEAPON, 0.25f),

                }, 8f
                 ));


        // In entries with a single attack, the first AttackData float runs from 0.1 (COWBOY1 and
        // MUMMY2) up to 0.5 (COBRA).
        states.Add(ENEMY_T.LITE_LUIDJI_RO, new ActorState(                                                    // 4
            new List<ExtSkillData>
            {
                    new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.03f),
                    new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1.2f),
            },
                    new List<AttackData>
                    {
                    new AttackData(ATTACK_T.ATT_PHIS, 0.2f, 0.013f, 2.3f),
                    },
                    new List<DefendData>
                    {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.6f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.3f),
                    }, 8f
               ));


        // DEF_WEAPON floats run from 0 (COBRA) to 0.45 (SAMURAY), with MUSTAFA at 0.16.
        states.Add(ENEMY_T.MUSTAFA, new ActorState(                                                    // 35
                 new List<ExtSkillData>
                 {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.025f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.8f),

                 },
                 new List<AttackData>
                 {
                     new AttackData(ATTACK_T.ATT_WEAPON, 0.24f, 0.015f, 1.5f),
                 },
                 new List<DefendData>
                 {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.24f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.16f),
                 }, 8f
            ));

        // Every entry except COWBOY1 and WOLF_WE passes DEF_PHIS then DEF_WEAPON, and those two
        // pass an empty defence list.
        states.Add(ENEMY_T.LITE_SKELETON_ME, new ActorState(                                                    // 32
                new List<ExtSkillData>
                    {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.025f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.7f),

                    },
               new List<AttackData>
               {
                     new AttackData(ATTACK_T.ATT_WEAPON, 0.21f, 0.015f, 1.5f),
               },
               new List<DefendData>
               {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.21f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.14f),
               }, 8f
            ));


        // The second AttackData float stays between 0.011 and 0.04 across all entries. SAMURAY is
        // highest at 0.04, followed by WOLF_WE at 0.03.
        states.Add(ENEMY_T.SHAMAN, new ActorState(                                                    // 5
                     new List<ExtSkillData>
                     {
                     new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.025f),
                     new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1f),

                    },
                     new List<AttackData>
                     {
                        new AttackData(ATTACK_T.ATT_WEAPON, 0.3f, 0.015f, 1.5f),
                     },

                     new List<DefendData>
                     {
                            new DefendData(DEFEND_T.DEF_PHIS, 0.3f),
                            new DefendData(DEFEND_T.DEF_WEAPON, 0.2f),
                     }, 8f
               ));

        // In single-attack entries, the third AttackData float runs from 0.03 (COWBOY1) to 3.03
        // (SAMURAY), and NINJA sits at 2.03.
        states.Add(ENEMY_T.NINJA, new ActorState(                                                            // 6
                    new List<ExtSkillData>
                    {
                     new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.025f),
                     new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1f),

                    },
                    new List<AttackData>
                    {
                     new AttackData(ATTACK_T.ATT_WEAPON, 0.3f, 0.015f, 2.03f),

                    },
                    new List<DefendData>
                    {
                     new DefendData(DEFEND_T.DEF_PHIS, 0.25f),
                     new DefendData(DEFEND_T.DEF_WEAPON, 0.25f),
                    }, 8f
               ));


        // SAMURAY is the only entry whose attack list holds just ATT_MYST. It also has the highest
        // EXT_HEAL (1.8), DEF_WEAPON (0.45) and second attack float (0.04) in the table.
        states.Add(ENEMY_T.SAMURAY, new ActorState(                                                  // 7
            new List<ExtSkillData>
            {
                     new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.02f),
                     new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1.8f),
            },
                    new List<AttackData>
                    {
                     new AttackData(ATTACK_T.ATT_MYST, 0.35f, 0.04f, 3.03f),
                    },

                   new List<DefendData>
                   {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.25f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.45f),
                   }, 8f

               ));

        // LITE_COWBOY2_ME attacks with ATT_WEAPON while LITE_COWBOY2_RO attacks with ATT_PHIS, so
        // the two lite cowboys with identical names are configured differently.
        states.Add(ENEMY_T.LITE_COWBOY2_ME, new ActorState(                                                  // 36
                  new List<ExtSkillData>
                  {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.028f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.8f),
                  },
                  new List<AttackData>
                  {
                        new AttackData(ATTACK_T.ATT_WEAPON, 0.2f, 0.011f, 2.5f),
                  },
                  new List<DefendData>
                  {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.12f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.2f),
                  }, 8f
             ));

        // COWBOY2 matches LITE_COWBOY2_ME in attack kind and in the 0.011 and 2.5 attack floats.
        // It has a larger first attack float (0.25 against 0.2) and larger defence floats (0.15
        // and 0.25 against 0.12 and 0.2).
        states.Add(ENEMY_T.COWBOY2, new ActorState(                                                        // 9
                 new List<ExtSkillData>
                 {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.028f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1f),
                 },
                 new List<AttackData>
                 {
                        new AttackData(ATTACK_T.ATT_WEAPON, 0.25f, 0.011f, 2.5f),
                 },
                 new List<DefendData>
                 {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.15f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.25f),
                 }, 8f
            ));


        // MUMMY2 and MUMMY1 both use ATT_PHIS with 0.011 and 2.02. Only the first attack float,
        // EXT_HEAL and the defence floats differ between them.
        states.Add(ENEMY_T.MUMMY2, new ActorState(                                                       // 37
            new List<ExtSkillData>
            {
                     new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.03f),
                     new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1f),
            },
                     new List<AttackData>
                     {
                        new AttackData(ATTACK_T.ATT_PHIS, 0.1f, 0.011f, 2.02f),
                     },
                     new List<DefendData>
                     {
                            new DefendData(DEFEND_T.DEF_PHIS, 0.2f),
                            new DefendData(DEFEND_T.DEF_WEAPON, 0.25f),
                     }, 8f
               ));

        // Dictionary gives no ordering guarantee, so the order of Add calls carries no meaning for
        // lookups and MUMMY1 may follow MUMMY2.
        states.Add(ENEMY_T.MUMMY1, new ActorState(                                                          // 10
            new List<ExtSkillData>
            {
                new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.03f),
                new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1.2f),
            },
                    new List<AttackData>
                    {
                          new AttackData(ATTACK_T.ATT_PHIS, 0.12f, 0.011f, 2.02f),

                    },
                    new List<DefendData>
                    {
                            new DefendData(DEFEND_T.DEF_PHIS, 0.25f),
                            new DefendData(DEFEND_T.DEF_WEAPON, 0.35f),
                    }, 8f
               ));


        // TIGER pairs the top EXT_SPEED float (0.033) with a DEF_PHIS of 0.45. Among single-attack
        // entries, only DJAMSHUT (0.65), LITE_LUIDJI_RO (0.6) and COBRA (0.5) are higher.
        states.Add(ENEMY_T.TIGER, new ActorState(                                                       // 11
                 new List<ExtSkillData>
                 {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.033f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1.6f),

                 },
                 new List<AttackData>
                 {
                        new AttackData(ATTACK_T.ATT_PHIS, 0.2f, 0.011f, 2.02f),

                 },

                 new List<DefendData>
                 {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.45f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.35f),
                 }, 8f
              ));

        // WILDHUMANOID ends the run of single-attack entries. After the FOREST comment, every
        // entry but COBRA passes two or three AttackData items.
        states.Add(ENEMY_T.WILDHUMANOID, new ActorState(                                                        // 12
                   new List<ExtSkillData>
                   {
                            new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.028f),
                            new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1.5f),

                   },
                   new List<AttackData>
                   {
                            new AttackData(ATTACK_T.ATT_PHIS, 0.22f, 0.012f, 2.25f),
                   },
                   new List<DefendData>
                   {
                            new DefendData(DEFEND_T.DEF_PHIS, 0.4f),
                            new DefendData(DEFEND_T.DEF_WEAPON, 0.3f),
                   }, 8f
              ));



        /* FOREST */

        states.Add(ENEMY_T.TAMPLIER, new ActorState(                                                  // 33
            new List<ExtSkillData>
            {
                new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.03f),
                new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1f),

            },
                new List<AttackData>
                {
                    new AttackData(ATTACK_T.ATT_PHIS, 0.035f, 0.012f, 1.8f),
                    new AttackData(ATTACK_T.ATT_WEAPON, 0.035f, 0.012f, 1.8f),
                    new AttackData(ATTACK_T.ATT_MYST, 0.13f, 0.012f, 1.8f),
                },

                new List<DefendData>
                {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.42f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.14f),

                }, 8f
           ));


        // The three-attack entries list ATT_PHIS, ATT_WEAPON and ATT_MYST in that order, with
        // identical second and third floats. KOLYA's are 0.012 and 1.8, and its ATT_MYST first
        // float (0.18) is larger than the other two (0.05 each).
        states.Add(ENEMY_T.KOLYA, new ActorState(                                                    // 13
                 new List<ExtSkillData>
                 {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.03f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1.4f),

                 },
                 new List<AttackData>
                 {
                        new AttackData(ATTACK_T.ATT_PHIS, 0.05f, 0.012f, 1.8f),
                        new AttackData(ATTACK_T.ATT_WEAPON, 0.05f, 0.012f, 1.8f),
                        new AttackData(ATTACK_T.ATT_MYST, 0.18f, 0.012f, 1.8f),
                 },

                 new List<DefendData>
                 {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.6f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.2f),

                 }, 8f
            ));

        // COBRA is the only entry after the FOREST comment with a single attack. Its EXT_SPEED
        // float of 0.003 is a tenth of the common 0.03, and its DEF_WEAPON is an explicit 0 rather
        // than a missing item.
        states.Add(ENEMY_T.COBRA, new ActorState(                                           // 8
                new List<ExtSkillData>
                {
                            new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.003f),
                            new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.6f),

                },
                new List<AttackData>
                {
                            new AttackData(ATTACK_T.ATT_POISON, 0.5f, 0.0115f, 3f),
                },
                new List<DefendData>
                {
                            new DefendData(DEFEND_T.DEF_PHIS, 0.5f),
                            new DefendData(DEFEND_T.DEF_WEAPON, 0f),

                }, 8f
                ));

        // VALERA gives all three attacks the same floats (0.05, 0.012, 2.02), unlike TAMPLIER,
        // KOLYA and SCORP, which give ATT_MYST a different first float.
        states.Add(ENEMY_T.VALERA, new ActorState(                                              // 14
                  new List<ExtSkillData>
                  {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.028f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1.2f),

                  },
                 new List<AttackData>
                 {
                        new AttackData(ATTACK_T.ATT_PHIS, 0.05f, 0.012f, 2.02f),
                        new AttackData(ATTACK_T.ATT_WEAPON, 0.05f, 0.012f, 2.02f),
                        new AttackData(ATTACK_T.ATT_MYST, 0.05f, 0.012f, 2.02f),
                 },

                 new List<DefendData>
                 {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.3f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.3f),

                 }, 8f
                ));

        // SCORP keeps ATT_PHIS at 0.05 and raises ATT_WEAPON and ATT_MYST to 0.1. It is the only
        // three-attack entry whose first two attack floats differ.
        states.Add(ENEMY_T.SCORP, new ActorState(                                                    // 17
                new List<ExtSkillData>
                {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.03f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1.4f),

                },
                new List<AttackData>
                {
                        new AttackData(ATTACK_T.ATT_PHIS, 0.05f, 0.012f, 2.02f),
                        new AttackData(ATTACK_T.ATT_WEAPON, 0.1f, 0.012f, 2.02f),
                        new AttackData(ATTACK_T.ATT_MYST, 0.1f, 0.012f, 2.02f),
                },

                new List<DefendData>
                {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.5f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.3f),

                }, 8f
               ));



        // WOLF and COBRA are the only entries with ATT_POISON. Here it follows an ATT_PHIS item
        // that has the same 0.0115 and 2.03 floats.
        states.Add(ENEMY_T.WOLF, new ActorState(                                                 // 15
                new List<ExtSkillData>
                {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.01f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.6f),

                },
                new List<AttackData>
                {
                        new AttackData(ATTACK_T.ATT_PHIS, 0.05f, 0.0115f, 2.03f),
                        new AttackData(ATTACK_T.ATT_POISON, 0.35f, 0.0115f, 2.03f),
                },
   
                new List<DefendData>
                {
                        new DefendData(DEFEND_T.DEF_PHIS, 0.7f),
                        new DefendData(DEFEND_T.DEF_WEAPON, 0.05f),

                }, 8f
               ));

        // WOLF_WE stands apart from every other entry. It has EXT_SPEED 0, EXT_HEAL 0.001 and an
        // empty DefendData list, and it passes 1 as the final ActorState float where every other
        // entry passes 8.
        states.Add(ENEMY_T.WOLF_WE, new ActorState(                                                    // 16
                 new List<ExtSkillData>
                 {
                        new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0f),
                        new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.001f),
                 },
                 new List<AttackData>
                 {
                        new AttackData(ATTACK_T.ATT_PHIS, 0.25f, 0.03f, 0.45f),
                        new AttackData(ATTACK_T.ATT_WEAPON, 0.25f, 0.03f, 0.45f),
                 },
                 new List<DefendData>(),
                 1f
        ));


        // The caller stores this dictionary in enemyDic, where it stays the single shared instance
        // unless other code replaces the public field.
        return states;
    }
}
