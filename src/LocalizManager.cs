/*
 * Looks up display text for the game's seven languages: an English key names a seven-string list,
 * and a shared static index chooses which string in that list is returned. SwitchLang converts a
 * short language code into that index and stores it. L_Str and L_Enemy then read it implicitly, so
 * one successful SwitchLang call changes the text every later lookup returns. HL_Str reads the
 * same table with an index given by the caller and ignores the stored one. The table is built
 * once, during static initialization, by InitLocDicBonusEn, and it is never changed by the methods
 * shown.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every member is static, so the class works as one global lookup service, and callers never need
/// an instance. The fields are protected rather than private, so a derived class can read or
/// replace the language map, the current index or the string table directly, without going through
/// SwitchLang.
/// </summary>
public class LocalizManager
{
	/// <summary>
	/// Maps the codes accepted by SwitchLang to positions in each list of the string table, so the
	/// numbers here must match the order of the strings in InitLocDicBonusEn. For example, "de"
	/// gives 1, and position 1 of the "buy" list holds the German word. Lookups are case-sensitive
	/// with the default comparer, so "DE" or "En" is not found. Adding a language means adding a
	/// code here with the next index (7) and adding an eighth string to every list, or lookups at
	/// that index will throw.
	/// </summary>
	protected static Dictionary<string, int> langToIndex = new Dictionary<string, int>()
	{
		{ "en", 0},
		{ "de", 1},
		{ "fr", 2},
		{ "sp", 3},
		{ "ua", 4},
		{ "ru", 5},
		{ "ch", 6}
	};
	
	/// <summary>
	/// The index into each string list that L_Str uses and that L_Enemy passes on. It starts at 0,
	/// the first position, which holds the English text in the table. It stays there until
	/// SwitchLang succeeds. Because the field is static, it is one value for the whole program, and
	/// changing it affects every later call.
	/// </summary>
	protected static int langIndex = 0;

	/// <summary>
	/// Static field initializers run in textual order the first time the class is used, so the
	/// table is built once, after langToIndex and langIndex already have their values. If building
	/// it throws, for example because of a duplicate key, the type fails to initialize and every
	/// later use of the class throws TypeInitializationException.
	/// </summary>
	protected static Dictionary<string, List<string>> keyToString = InitLocDicBonusEn();

    /// <summary>
    /// Sets the current language from a code such as "fr" and reports whether the code was
    /// recognised. It returns true after storing the mapped index. It returns false and leaves the
    /// current index unchanged when the code is unknown, so a failed call keeps the previous
    /// language rather than falling back to index 0. Passing null makes the dictionary lookup throw
    /// ArgumentNullException instead of returning false.
    /// </summary>
    public static bool SwitchLang(string newLang)
    {
        // Checking for the key first avoids the KeyNotFoundException that the indexer would throw
        // for a code that is not in the map, such as "it" or "EN".
        if (langToIndex.ContainsKey(newLang))
        {
            // Only values taken from langToIndex are written here, so while this map holds 0
            // through 6, the index stays within the seven strings of each list. For example, "ua"
            // stores 4.
            langIndex = langToIndex[newLang];
            // True tells the caller that later lookups now use the new index. Calling it again
            // with the same code does no harm and returns true again.
            return true;
        }
        else
        {
            // Nothing is logged on this path, unlike a missing string key in L_Str, so only the
            // returned false reveals that the code was rejected.
            return false;
        }
    }

	/// <summary>
	/// Returns the name of an enemy type in the current language. The actual lookup belongs to
	/// FabricEnemy, and this method only adds the stored index, so enemy names follow the same
	/// SwitchLang selection as L_Str.
	/// </summary>
	public static string L_Enemy(ENEMY_T t)
	{
		// Passes langIndex, a number from 0 to 6, not the language code, so
		// FabricEnemy.GetEnemyName must order its names the same way langToIndex numbers the
		// languages.
		return FabricEnemy.GetEnemyName(t,langIndex);
	}

	/// <summary>
	/// Returns the string for key_str in the current language, as set by SwitchLang, or the literal
	/// "ERROR" with a logged error when the key is absent. Keys match exactly, including case and
	/// spaces, so "none", "None" and "NONE" are three separate entries, and "coins pack1" cannot be
	/// written as "coins_pack1". Opaque keys in the table must be passed exactly as they are
	/// written there. A null key throws ArgumentNullException from ContainsKey before any logging
	/// happens.
	/// </summary>
	public static string L_Str(string key_str)
	{
		// The fallback text is "ERROR" rather than null, so UI code that shows the result shows a
		// visible marker for a missing key instead of failing on null.
		string value = "ERROR";
		// The key is checked before indexing so that a missing key does not throw
		// KeyNotFoundException. That makes an unknown key a logged, recoverable case instead of an
		// exception in the calling UI code.
		if (!keyToString.ContainsKey(key_str))
		{
			// The missing key is included in the message so it can be found in the Unity console.
			// The log runs on every failed call, so a missing key looked up each frame produces
			// one error per frame.
			Debug.LogError("Error get value for key: "+key_str);
			// The early return leaves value at "ERROR". The language index is never read on this
			// path, so a missing key gives the same result in every language.
			return value;
		}
		// The key lookup returns the seven-string list for that entry, and the current index picks
		// one string from it. For example, with "ru" selected (index 5), "exit" gives "Выход", and
		// with the default index 0 it gives "Exit". Within the shown code the index only comes
		// from langToIndex, so it stays inside the list as long as every list keeps seven entries.
		// Some entries return string.Empty, such as "none", or a string that repeats the English
		// text in other slots, such as "sale".
		value = keyToString[key_str][langIndex];
		return value;
	}

	/// <summary>
	/// Same lookup as L_Str, except that the caller gives the index and the stored langIndex is
	/// neither read nor changed. That lets one text be fetched in a chosen language while the rest
	/// of the program keeps the current one. For example, HL_Str("buy", 4) returns "Придбати"
	/// whatever SwitchLang last set. The index has no range check here. Values below 0 or above 6
	/// reach the List indexer, which throws ArgumentOutOfRangeException, so callers must keep
	/// lang_index between 0 and 6.
	/// </summary>
	public static string HL_Str(string key_str, int lang_index)
	{
		// Same "ERROR" fallback as L_Str, so both methods give callers one marker to test against
		// or display for a missing key.
		string value="ERROR";
		// The key check happens before the index is used, so a missing key returns "ERROR" even
		// when lang_index is out of range. Only a key that exists goes on to index the list.
		if (!keyToString.ContainsKey(key_str))
		{
			// Logs the same message as L_Str, so the message alone does not show which of the two
			// methods failed. The requested index is not included in it.
			Debug.LogError("Error get value for key: "+key_str);
			// Returns before the list is touched, so a missing key never raises an index
			// exception, whatever lang_index is.
			return value;
		}
		// The only line where an invalid lang_index surfaces. For example, HL_Str("close", 7)
		// finds the key and then throws, because the list holds positions 0 to 6.
		value = keyToString[key_str][lang_index];

		return value;
	}

	/// <summary>
	/// Builds and returns a new dictionary each time it is called. The static initializer calls it
	/// once to fill keyToString, and a derived class could call it again to get a separate copy.
	/// Each key maps to a list whose positions hold, in order, English, German, French, Spanish,
	/// Ukrainian, Russian and Chinese text, matching the numbers in langToIndex. Several keys
	/// deliberately share identical text, for example the seven "metal detector #n" entries, or
	/// "coins pack_t100" and "coins pack1", so that each caller can use its own key.
	/// </summary>
	protected static Dictionary<string, List<string>> InitLocDicBonusEn()
	{
		// The collection initializer calls Add once per entry, in order, so a duplicate key throws
		// ArgumentException while the table is being built, and the class then fails to
		// initialize. Keys use the default case-sensitive comparer, which is why "unknown" and
		// "Unknown", and "knife" and "knife bonus", can sit side by side. Any new entry needs
		// seven strings in the language order of langToIndex. An escaped \n inside a string
		// becomes a real line break in the displayed text, and \" produces a quote character. The
		// numbers inside texts such as "25 coins" are fixed text and are not computed from the
		// key.
		Dictionary<string, List<string>> dic =  new Dictionary<string, List<string>>() 
		{
			{
				"coins", 
				new List<string>()
				{
					"coins",
					"Münzen",
					"Pièces",
					"Monedas",
					"Монети",
					"Монеты",
                    "硬币"
				}
			},

			{
				"none", 
				new List<string>()
				{
					string.Empty,
					string.Empty,
					string.Empty,
					string.Empty,
					string.Empty,
					string.Empty,
                    string.Empty
				}
			},

			{
				"NONE", 
				new List<string>()
				{
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty
				}
			},

			{
				"None", 
				new List<string>()
				{
					string.Empty,
					string.Empty,
					string.Empty,
					string.Empty,
					string.Empty,
					string.Empty,
                    string.Empty
				}
			},

			{
				"coin", 
				new List<string>()
				{
					"Coin",
					"Münze",
					"Pièce",
					"Moneda",
					"Монета",
					"Монета",
                    "币"
				}
			},

			{
				"unknown", 
				new List<string>()
				{
					"Unknown",
					"Unbekannt",
					"Ignoré",
					"Desconocido",
					"Невідомо",
					"Неизвестно",
                    "未知"
				}
			},

			{
				"Unknown", 
				new List<string>()
				{
					"Unknown",
					"Unbekannt",
					"Ignoré",
					"Desconocido",
					"Невідомо",
					"Неизвестно",
                    "未知"
				}
			},

			{
				"close", 
				new List<string>()
				{
					"Close",
					"Schließen",
					"Quitter",
					"Cerrar",
					"ЗАКРИТИ",
					"ЗАКРЫТЬ",
                    "闭关"
				}
			},

			{
				"exit", 
				new List<string>()
				{
					"Exit",
					"Ausfahrt",
					"Sortie",
					"Salida",
					"Вихід",
					"Выход",
                    "退出"
				}
			},

			{
				"liderboard", 
				new List<string>()
				{
					"LIDERBOARD",
					"LIDERBOARD",
					"LIDERBOARD",
					"LIDERBOARD",
					"ДОСЯГНЕННЯ",
					"ДОСТИЖЕНИЯ",
                    "头条成绩"
				}
			},
			{
				"setting", 
				new List<string>()
				{
					"SETTINGS",
					"DIE EINSTELLUNGEN",
					"PARAMÈTRES",
					"AJUSTES",
					"НАЛАШТУВАННЯ",
					"НАСТРОЙКИ",
                    "SETTINGS"
				}
			},

			{
				"shop", 
				new List<string>()
				{
					"SHOP",
					"GESCHÄFT",
					"BOUTIQUE",
					"TIENDA",
					"МАГАЗИН",
					"МАГАЗИН",
                    "SHOP"
				}
			},

			{
				"buy", 
				new List<string>()
				{
					"Buy",
					"Kaufen",
					"Acheter",
					"Comprar",
					"Придбати",
					"Купить",
                    "购买"
				}
			},

			{
				"CgkIm_fov60YEAIQAg", 
				new List<string>()
				{
					"Lord of treasure",
					"Herr des Schatzes",
					"Seigneur des trésors",
					"Señor del tesoro",
					"Володар Скарбів",
					"Повелитель сокровищ",
                    "宝藏的主宰者"
				}
			},
			{
				"CgkIm_fov60YEAIQAw", 
				new List<string>()
				{
					"Mega liquidator",
					"Super-Liquidator",
					"Super-liquidateur",
					"Súper liquidador",
					"Вправний винищувач",
					"Мега ликвидатор",
                    "超强的消灭者"
				}
			},
			{
				"CgkIm_fov60YEAIQBQ", 
				new List<string>()
				{
					"Lucky Kaboom",
					"Feli Bang",
					"Félix Baoum",
					"Feliciano Cataplum",
					"Невмирущий",
					"Бабаха Бессмертный",
                    "永生的轰隆者"
				}
			},
			{
				"CgkIm_fov60YEAIQBA", 
				new List<string>()
				{
					"Junk yard king",
					"Schrottplatz König",
					"Roi des déchets",
					"Rey del chatarrería",
					"Володар звалища",
					"Король свалки",
                    "垃圾场的王子"
				}
			},	
			{
				"coins pack_t25", 
				new List<string>()
				{
					"25 coins",
					"25 Münzen",
					"25 pièces",
					"25 monedas",
					"25 монет",
					"25 монет",
                    "25 硬币"
				}
			},
			{
				"coins pack_t30", 
				new List<string>()
				{
					"30 coins",
					"30 Münzen",
					"30 pièces",
					"30 monedas",
					"30 монет",
					"30 монет",
                    "30 硬币"
				}
			},
			{
				"coins pack_t40", 
				new List<string>()
				{
					"40 coins",
					"40 Münzen",
					"40 pièces",
					"40 monedas",
					"40 монет",
					"40 монет",
                    "40 硬币"
				}
			},	
			{
				"coins pack_t50", 
				new List<string>()
				{
					"50 coins",
					"50 Münzen",
					"50 pièces",
					"50 monedas",
					"50 монет",
					"50 монет",
                    "50 硬币"
				}
			},
			{
				"coins pack_t100", 
				new List<string>()
				{
					"100 coins",
					"100 Münzen",
					"100 pièces",
					"100 monedas",
					"100 монет",
					"100 монет",
                    "100 硬币"
				}
			},		
			{
				"coins pack1", 
				new List<string>()
				{
					"100 coins",
					"100 Münzen",
					"100 pièces",
					"100 monedas",
					"100 монет",
					"100 монет",
                    "100 硬币"
				}
			},
			{
				"coins pack2", 
				new List<string>()
				{
					"300 coins",
					"300 Münzen",
					"300 pièces",
					"300 monedas",
					"300 монет",
					"300 монет",
                    "300 硬币"
				}
			},
			{
				"coins pack3", 
				new List<string>()
				{
					"500 coins",
					"500 Münzen",
					"500 pièces",
					"500 monedas",
					"500 монет",
					"500 монет",	
                    "500 硬币"
				}
			},
			{
				"empty", 
				new List<string>()
				{
					"empty",
					"empty",
					"empty",
					"empty",
					"empty",
					"empty",
                    "empty"
				}
			},  
			{
				"landmina", 
				new List<string>()
				{
					"Landmine",
					"Landmine",
                    "Mine terrestre",
					"mina terrestre",
					"Міна",
					"Мина",
                    "地雷"
				}
			}, 
			{
				"trash", 
				new List<string>()
				{
					"Trash",
					"Müll",
					"poubelle",
					"basura",
					"Сміття",
					"Куча мусора",
                    "垃圾"
				}
			}, 

			{
				"amber nugget 10", 
				new List<string>()
				{
					"Amber Nugget 10",
					"Bernstein Nugget 10",
					"pépite d'ambre 10",
					"pepita de ámbar 10",
                    "Бурштин 10",
                    "Янтарный самородок 10",
                    "琥珀原石 10"
				}
			},
			{
				"amber nugget 15", 
				new List<string>()
				{
					"Amber Nugget 15",
					"Bernstein Nugget 15",
					"pépite d'ambre 15",
					"pepita de ámbar 15",
                    "Бурштин 15",
                    "Янтарный самородок 15",
                    "琥珀原石 15"

				}
			},
			{
				"amber nugget 20", 
				new List<string>()
				{
					"Amber Nugget 20",
					"Bernstein Nugget 20",
					"pépite d'ambre 20",
					"pepita de ámbar 20",
                    "Бурштин 20",
                    "Янтарный самородок 20",
                    "琥珀原石 20"
				}
			},

			{
				"amber nugget 25", 
				new List<string>()
				{
					"Amber Nugget 25",
					"Bernstein Nugget 25",
					"pépite d'ambre 25",
					"pepita de ámbar 25",
                    "Бурштин 25",
                    "Янтарный самородок 25",
                    "琥珀原石 25"

				}
			},
			{
				"amber nugget 30", 
				new List<string>()
				{
					"Amber Nugget 30",
					"Bernstein Nugget 30",
					"pépite d'ambre 30",
					"pepita de ámbar 30",
                    "Бурштин 30",
                    "Янтарный самородок 30",
                    "琥珀原石 30"

				}
			},
			{
				"amber nugget 35", 
				new List<string>()
				{
					"Amber Nugget 35",
					"Bernstein Nugget 35",
					"pépite d'ambre 35",
					"pepita de ámbar 35",
                    "Бурштин 35",
                    "Янтарный самородок 35",
                    "琥珀原石 35"
				}
			},
			{
				"amber nugget 40", 
				new List<string>()
				{
					"Amber Nugget 40",
					"Bernstein Nugget 40",
					"pépite d'ambre 40",
					"pepita de ámbar 40",
                    "Бурштин 40",
                    "Янтарный самородок 40",
                    "琥珀原石 40"
				}
			},

			{
				"golden coin", 
				new List<string>()
				{
					"Golden Coin",
					"Goldmünze",
					"pièce d'or",
					"moneda de oro",
                    "Золота монета",
                    "Золотая монета",
                    "金币"
				}
			},
			{
				"silver coin", 
				new List<string>()
				{
					"Silver Coin",
					"Silbermünze",
					"pièce d'argent",
					"moneda de plata",
                    "Срібна монета",
                    "Серебряная монета",
                    "银币"
				}
			},
			{
				"golden cup", 
				new List<string>()
				{
					"Golden Cup",
					"goldene Tasse",
					"coupe d'or",
					"copa de oro",
                    "Золотий кубок",
                    "Золотая чаша",
                    "金杯子"
				}
			},
			{
				"scepter", 
				new List<string>()
				{
					"Scepter",
					"Zepter",
					"sceptre",
					"cetro",
                    "Скіптр",
                    "Скипетр",
                    "权杖"					
				}
			},
			{
				"dish", 
				new List<string>()
				{
					"Dish",
					"Schüssel",
					"plat",
					"plato",
                    "Тарілка",
                    "Тарелка",
                    "碗"						
				}
			},
			{
				"coronet", 
				new List<string>()
				{
					"Coronet",
					"Krönchen",
					"couronne",
					"diadema",
                    "Обруч",
                    "Обруч",
                    "发箍"
				}
			},

			{
				"bangle", 
				new List<string>()
				{
					"Bangle",
					"Armreif",
					"bracelet",
					"brazalete",
                    "Браслет",
                    "Браслет",
                    "手镯"
				}
			},
			{
				"knife bonus", 
				new List<string>()
				{
					"Knife",
					"Messer",
					"couteau",
					"cuchillo",
                    "Ніж",
                    "Нож",
                    "刀"
				}
			},

			{
				"sword", 
				new List<string>()
				{
					"Sword",
					"Schwert",
					"épée",
					"espada",
                    "Меч",
                    "Меч",
                    "剑"
				}
			},

			{
				"crockery", 
				new List<string>()
				{
					"Crockery",
					"Geschirr",
					"vaisselle",
					"vajilla",
                    "Посуд",
                    "Посуда",
                    "餐具"
				}
			},

			{
				"crucifix", 
				new List<string>()
				{
					"Crucifix",
					"Kruzifix",
                    "crucifix",
					"crucifijo",
                    "Хрестик",
                    "Нательный крестик",
                    "十字架"
				}
			},

			{
				"axe", 
				new List<string>()
				{
					"Axe",
					"Axt",
					"hache",
					"hacha",
                    "Сокира",
                    "Топор",
                    "轴"
				}
			},

			{
				"middlecoin", 
				new List<string>()
				{
					"coin",
					"Münze",
					"Pièce",
					"Moneda",
                    "Монета",
                    "Монета",
                    "币"
				}
			},

			{
				"padlock", 
				new List<string>()
				{
					"Padlock",
					"Vorhängeschloss",
					"cadenas",
					"candado",
                    "Колодка",
                    "Замок",
                    "吊锁"
				}
			},

			{
				"signet ring", 
				new List<string>()
				{
					"Signet Ring",
					"Siegelring",
					"chevalière",
					"anillo de sello",
                    "Перстень",
                    "Перстень",
                    "印戒"
				}
			},

			{
				"horseshoe bonus", 
				new List<string>()
				{
					"Horseshoe",
					"Hufeisen",
					"fer à cheval",
					"herradura",
                    "Підкова",
                    "Подкова",
                    "蹄铁"
				}
			},

			{
				"armour fragments", 
				new List<string>()
				{
					"Armor Fragments",
					"Rüstungsfragmente",
					"fragments d'armure",
					"fragmentos de armadura",
                    "Шматки лат",
                    "Куски лат",
                    "板甲的组成部分"
				}
			},

			{
				"short roman sword", 
				new List<string>()
				{
					"Short Roman Sword",
					"kurzes römisches Schwert",
					"épée romaine courte",
					"espada romana corta",
                    "Короткий римський меч",
                    "Короткий римский меч",
                    "短的罗马剑"
				}
			},

			{
				"spearhead", 
				new List<string>()
				{
					"Spearhead",
					"Speerspitze",
					"fer de lance",
					"punta de lanza",
                    "Наконечник списа",
                    "Наконечник копья",
                    "枪尖"

				}
			},

			{
				"laurel wreath", 
				new List<string>()
				{
					"Laurel Wreath",
					"Lorbeerkranz",
					"couronne de laurier",
					"corona de laurel",
                    "Вінок Цезаря",
                    "Венок Цезаря",
                    "凯撒的月桂花环"
				}
			},

			{
				"silver dollar", 
				new List<string>()
				{
					"Silver Dollar",
					"Silberdollar",
					"dollar en argent",
					"dólar de plata",
                    "Срібний долар",
                    "Серебряный доллар",
                    "摩根银元"
				}
			},

			{
				"sheriff's star", 
				new List<string>()
				{
					"Sheriff's Star",
					"Sheriffstern",
					"l'étoile du shérif",
					"estrella del sheriff",
                    "Зірка шерифа",
                    "Звезда шерифа",
                    "警长六角形的徽章"
				}
			},

			{
				"bullet casings", 
				new List<string>()
				{
					"Bullet Casings",
					"Patronenhülsen",
					"étuis",
					"vainas",
                    "Гільзи",
                    "Гильзы",
                    "空弹壳"
				}
			},

			{
				"arrowheads", 
				new List<string>()
				{
					"Arrowheads",
					"Pfeilspitzen",
					"pointes de flèches",
					"puntas de flecha",
                    "Наконечники стріл",
                    "Наконечники стрел",
                    "箭镞"
				}
			},

			{
				"golden statuette", 
				new List<string>()
				{
					"Golden Statuette",
					"goldene Statuette",
					"statuette dorée",
					"estatuilla dorada",
                    "Золота статуетка",
                    "Золотая статуетка",
                    "金像"
				}
			},

			{
				"golden nugget", 
				new List<string>()
				{
					"Golden Nugget",
					"goldenes Nugget",
					"pépite d'or",
					"pepita dorada",
                    "Золотий самородок",
                    "Золотой самородок",
                    "自然金块"
				}
			},

			{
				"pocket watch", 
				new List<string>()
				{
					"Pocket Watch",
					"Taschenuhr",
					"montre de poche",
					"reloj de bolsillo",
                    "Кишеньковий годинник",
                    "Часы на цепочке",
                    "手表上链条"

				}
			},
			{
				"revolver bonus", 
				new List<string>()
				{
					"Revolver",
					"Revolver",
					"revolver",
					"revólver",
                    "Револьвер",
                    "Револьвер",
                    "转轮手枪"

				}
			},
			{
				"tomahawk", 
				new List<string>()
				{
					"Tomahawk",
					"Tomahawk",
					"tomahawk",
					"tomahawk",
                    "Томагавк",
                    "Томагавк",
                    "钺"

				}
			},
			{
				"metal detector #1", 
				new List<string>()
				{
					"metal detector",
					"Metalldetektor",
					"détecteur de métaux",
					"detector de metales",
                    "Металошукач",
                    "Металлоискатель",
                    "金属探测器"
				}
			},
			{
				"metal detector #2", 
				new List<string>()
				{
					"metal detector",
					"Metalldetektor",
					"détecteur de métaux",
					"detector de metales",
                    "Металошукач",
                    "Металлоискатель",
                    "金属探测器"
				}
			},
			{
				"metal detector #3", 
				new List<string>()
				{
					"metal detector",
					"Metalldetektor",
					"détecteur de métaux",
					"detector de metales",
                    "Металошукач",
                    "Металлоискатель",
                    "金属探测器"
				}
			},
			{
				"metal detector #4", 
				new List<string>()
				{
					"metal detector",
					"Metalldetektor",
					"détecteur de métaux",
					"detector de metales",
                    "Металошукач",
                    "Металлоискатель",
                    "金属探测器"
				}
			},
			{
				"metal detector #5", 
				new List<string>()
				{
					"metal detector",
					"Metalldetektor",
					"détecteur de métaux",
					"detector de metales",
                    "Металошукач",
                    "Металлоискатель",
                    "金属探测器"
				}
			},
			{
				"metal detector #6", 
				new List<string>()
				{
					"metal detector",
					"Metalldetektor",
					"détecteur de métaux",
					"detector de metales",
                    "Металошукач",
                    "Металлоискатель",
                    "金属探测器"
				}
			},
			{
				"metal detector #7", 
				new List<string>()
				{
					"metal detector",
					"Metalldetektor",
					"détecteur de métaux",
					"detector de metales",
                    "Металошукач",
                    "Металлоискатель",
                    "金属探测器"
				}
			},

			{
				"baseball cap", 
				new List<string>()
				{
					"baseball cap",
					"Baseballmütze",
					"casquette de baseball",
					"gorra de béisbol",
                    "Бейсболка",
                    "Бейсболка",
                    "运动帽"
				}
			},

			{
				"bucket hat", 
				new List<string>()
				{
					"bucket hat",
					"Eimer Hut",
					"chapeau de seau",
					"sombrero del cubo",
                    "Панамка",
                    "Панама",
                    "巴拿马帽"
				}
			},

			{
				"cowboy hat", 
				new List<string>()
				{
					"cowboy hat",
					"Cowboy-Hut",
					"chapeau de cowboy",
					"sombrero de vaquero",
                    "Ковбойський капелюх",
                    "Ковбойская шляпа",
                    "牛仔帽"
				}
			},
			{
				"helmet", 
				new List<string>()
				{
					"helmet",
					"Helm",
					"casque",
					"casco",
                    "Шолом",
                    "Шлем",
                    "橙色的头盔"
				}
			},

			{
				"tactical helmet", 
				new List<string>()
				{
					"tactical helmet",
					"taktischer Helm",
					"casque tactique",
					"casco táctico",
                    "Тактичний шолом",
                    "Тактический шлем",
                    "战术的头盔"
				}
			},

			{
				"gas mask", 
				new List<string>()
				{
					"gas mask",
					"Gasmaske",
					"masque à gaz",
					"máscara de gas",
                    "Протигаз",
                    "Противогаз",
                    "防毒面具"
				}
			},

			{
				"beekeeping hat", 
				new List<string>()
				{
					"beekeeping hat",
					"Imkerhut",
					"chapeau d'apiculture",
					"sombrero de apicultura",
                    "Сітка від комах",
                    "Сетка от насекомых",
                    "反昆虫的网"
				}
			},

			{
				"shirt", 
				new List<string>()
				{
					"shirt",
					"Hemd",
					"chemise",
					"camisa",
                    "Сорочка",
                    "Рубашка",
                    "衬衫"
				}
			},

			{
				"summer canvas jacket", 
				new List<string>()
				{
					"summer canvas jacket",
					"Sommer-Canvas-Jacke",
					"veste en toile d'été",
					"chaqueta de lona de verano",
                    "Літня куртка",
                    "Летняя парусиновая куртка",
                    "夏天外衣"
				}
			},

			{
				"autumn jacket", 
				new List<string>()
				{
					"autumn jacket",
					"Herbstjacke",
					"veste d'automne",
					"chaqueta de otoño",
                    "Осіння куртка",
                    "Осенняя куртка",
                    "秋天外衣"
				}
			},

			{
				"body armour jacket", 
				new List<string>()
				{
					"body armor jacket",
					"Protektoren Jacke",
					"veste protectrice",
					"chaqueta protectora",
                    "Куртка з елементами захисту",
                    "Куртка с элементами защиты",
                    "战术的外衣"
				}
			},

			{
				"winter insulated jacket", 
				new List<string>()
				{
					"winter insulated jacket",
					"Winter isolierte Jacke",
					"veste isolante d'hiver",
					"chaqueta con aislamiento de invierno",
                    "Зимова куртка",
                    "Зимняя утепленная куртка",
                    "冬天外衣"

				}
			},

			{
				"shorts", 
				new List<string>()
				{
					"shorts",
					"kurze Hose",
					"short",
					"pantalones cortos",
                    "Шорти",
                    "Шорты",
                    "短裤"
				}
			},
			{
				"canvas pants", 
				new List<string>()
				{
					"canvas pants",
					"Leinenhosen",
					"pantalon de toile",
					"pantalones de lona",
                    "Літні штани",
                    "Парусиновые брюки",
                    "帆布的裤子"
				}
			},

			{
				"jeans", 
				new List<string>()
				{
					"jeans",
					"Jeans",
					"jeans",
					"jeans",
                    "джинси",
                    "Джинсы",
                    "牛仔裤"
				}
			},

			{
				"protective pants", 
				new List<string>()
				{
					"protective pants",
					"Protektoren Hose",
					"pantalon de protection",
					"pantalones protectores",
                    "Штани з елементами захисту",
                    "Штаны элементами защиты",
                    "战术的裤子"
				}
			},

			{
				"insulated pants", 
				new List<string>()
				{
					"insulated pants",
					"warme Winterhose",
					"pantalon chaud hiver",
					"invierno cálido pantalones",
                    "Утеплені штани",
                    "Утепленные штаны",
                    "冬天的裤子"
				}
			},

			{
				"moccasins", 
				new List<string>()
				{
					"moccasins",
					"Mokassins",
					"mocassins",
					"mocasines",
                    "Мокасини",
                    "Мокасины",
                    "豆豆鞋"

				}
			},
			{
				"military boots", 
				new List<string>()
				{
					"military boots",
					"Militärstiefel",
					"bottes militaires",
					"botas militares",
                    "Берци",
                    "Берцы",
                    "军靴"
				}
			},

			{
				"rubber boots", 
				new List<string>()
				{
					"rubber boots",
					"Gummistiefel",
					"bottes en caoutchouc",
					"botas de goma",
                    "Гумові чоботи",
                    "Резиновые сапоги",
                    "胶靴"

				}
			},

			{
				"winter boots", 
				new List<string>()
				{
					"winter boots",
					"Winterstiefel",
					"bottes d'hiver",
					"botas de invierno",
                    "Зимові черевики",
                    "Зимние ботинки",
                    "冬天靴"
				}
			},

			{
				"tactical boots", 
				new List<string>()
				{
					"tactical boots",
					"taktische Stiefel",
					"bottes tactiques",
					"botas tácticas",
                    "Тактичні берци",
                    "Тактические берцы",
                    "战术的军靴"
				}
			},

			{
				"5-cell bag", 
				new List<string>()
				{
					"5-cell bag",
					"5-Zellen-Tasche",
					"sac à 5 cellules",
					"bolsa de 5 células",
                    "Сумка на 5 комірок",
                    "Сумка на 5 ячеек",
                    "手提包、在内含五个内部"
				}
			},

			{
				"10-cell bag", 
				new List<string>()
				{
					"10-cell bag",
					"10-Zellen-Tasche",
					"sac à 10 cellules",
					"bolsa de 10 células",
                    "Сумка на 10 комірок",
                    "Сумка на 10 ячеек",
                    "手提包、在内含十个内部"
				}
			},

			{
				"indian amulet", 
				new List<string>()
				{
					"Indian amulet",
					"indisches Amulett",
					"amulette indienne",
					"amuleto indio",
                    "Індіанський амулет",
                    "Индейский амулет",
                    "印第安人的护身符"
				}
			},
			{
				"pharaoh amulet", 
				new List<string>()
				{
					"pharaoh amulet",
					"Pharaoamulett",
					"amulette pharaon",
					"amuleto del faraón",
                    "Амулет фараона",
                    "Амулет фараона",
                    "法老的护身符"
				}
			},
			{
				"dead man amulet", 
				new List<string>()
				{
					"dead man amulet",
					"Totemamulett",
					"amulette de l'homme mort",
					"amuleto del hombre muerto",
                    "Амулет мерця",
                    "Амулет мертвеца",
                    "死人的护身符"
				}
			},

			{
				"lucky rabbit foot", 
				new List<string>()
				{
					"lucky rabbit foot",
					"glücklicher Kaninchenfuß",
					"pied de lapin chanceux",
					"pie de conejo con suerte",
                    "Кроляча лапка",
                    "Кроличья лапка",
                    "兔腿"

				}
			},

			{
				"horseshoe", 
				new List<string>()
				{
					"horseshoe",
					"Hufeisen",
					"fer à cheval",
					"herradura",
                    "Підкова",
                    "Подкова",
                    "蹄铁"
				}
			},

			{
				"four leaf clover", 
				new List<string>()
				{
					"four leaf clover",
					"vierblättriges Kleeblatt",
					"trèfle à quatre feuilles",
					"trébol de cuatro hojas",
                    "Щаслива конюшина",
                    "Четырехлистный клевер",
                    "三叶草"
				}
			},

			{
				"knife", 
				new List<string>()
				{
					"knife",
					"Messer",
					"couteau",
					"cuchillo",
                    "Ніж",
                    "Нож",
                    "刀"
				}
			},
			{
				"metal pipe", 
				new List<string>()
				{
					"metal pipe",
					"Metallrohr",
					"tuyau métallique",
					"tubo de metal",
                    "Металева труба",
                    "Металлическая труба",
                    "管子"
				}
			},
			{
				"baseball bat", 
				new List<string>()
				{
					"baseball bat",
					"Baseballschläger",
					"batte de baseball",
					"bate de béisbol",
                    "Бейсбольна битка",
                    "Бейсбольная бита",
                    "击棒"
				}
			},
			{
				"spear", 
				new List<string>()
				{
					"spear",
					"Speer",
					"lance",
					"lanza",
                    "Спис",
                    "Копье",
                    "长矛"
				}
			},
			{
				"machete", 
				new List<string>()
				{
					"machete",
					"Machete",
					"machette",
					"machete",
                    "Мачете",
                    "Мачете",
                    "开山刀"
				}
			},
			{
				"gun", 
				new List<string>()
				{
					"gun",
					"Gewehr",
					"pistolet",
					"pistola",
                    "Пістолет",
                    "Пистолет",
                    "手枪"
				}
			},

			{
				"revolver", 
				new List<string>()
				{
					"revolver",
					"Revolver",
					"revolver",
					"revólver",
                    "Револьвер",
                    "Револьвер",
                    "转轮手枪"
				}
			},
			{
				"uzi", 
				new List<string>()
				{
					"Uzi",
					"Uzi",
					"Uzi",
					"Uzi",
                    "Узі",
                    "Узи",
                    "乌兹冲锋枪"
				}
			},

			{
				"torch", 
				new List<string>()
				{
					"torch",
					"Fackel",
					"torche",
					"antorcha",
                    "Смолоскип",
                    "Факел",
                    "火把"
				}
			},

			{
				"small first aid kit", 
				new List<string>()
				{
					"small first aid kit",
					"Erste Hilfe Set klein",
					"petite trousse de premiers soins",
					"pequeño botiquín de primeros auxilios",
                    "Мала аптечка",
                    "Маленькая аптечка",
                    "小号药箱"
				}
			},

			{
				"large first aid kit", 
				new List<string>()
				{
					"large first aid kit",
					"großes Erste Hilfe Set",
					"grande trousse de premiers soins",
					"gran botiquín de primeros auxilios",
                    "Велика аптечка",
                    "Большая аптечка",
                    "大号药箱"
				}
			},

			{
				"military first aid kit", 
				new List<string>()
				{
					"military first aid kit",
					"Erste Hilfe Kasten",
					"trousse de premiers soins militaire",
					"botiquín de primeros auxilios militar",
                    "Військова аптечка",
                    "Военная аптечка",
                    "战药箱"
				}
			},

			{
				"antidot", 
				new List<string>()
				{
					"antidot",
					"Antidot",
					"antidote",
					"antídoto",
                    "Протиотрута",
                    "Противоядие",
                    "解毒药"
				}
			},

			{
				"chemical reagent", 
				new List<string>()
				{
					"chemical reagent",
					"chemisches Reagens",
					"réactif chimique",
					"reactivo químico",
                    "Хімреактив",
                    "Химреактив",
                    "化学试剂"
				}
			},

			{
				"healing tincture", 
				new List<string>()
				{
					"healing tincture",
					"heilende Tinktur",
					"teinture médicinale",
					"tintura medicinal",
                    "Лікувальна мікстура",
                    "Лечебная микстура",
                    "血瓶"
				}
			},

			{
				"water05t", 
				new List<string>()
				{
					"water 0.5 \"Truskavetska\"",
					"Wasser 0.5 \"Truskavetska\"",
					"eau 0.5 \"Truskavetska\"",
					"agua 0.5 \"Truskavetska\"",
                    "Вода 0.5 \"Трускавецька\"",
                    "Вода 0.5 \"Трускавецька\"",
                    "普通水 0,5"
				}
			},

			{
				"swater05t", 
				new List<string>()
				{
					"sparkling water 0.5 \"Truskavetska\"",
					"Sprudel  0.5 \"Truskavetska\"",
					"eau pétillante 0.5 \"Truskavetska\"",
					"agua con gas 0.5 \"Truskavetska\"",
                    "Газована вода 0.5 \"Трускавецька\"",
                    "Газированная вода 0.5 \"Трускавецька\"",
                    "汽水 0,5"
				}
			},

			{
				"water15t", 
				new List<string>()
				{
					"water 1.5 \"Truskavetska\"",
					"Wasser 1.5 \"Truskavetska\"",
					"eau 1.5 \"Truskavetska\"",
					"agua 1.5 \"Truskavetska\"",
                    "Вода 1.5 \"Трускавецька\"",
                    "Вода 1.5 \"Трускавецька\"",
                    "普通水 1,5"
				}
			},

			{
				"swater15t", 
				new List<string>()
				{
					"sparkling water 1.5 \"Truskavetska\"",
					"Sprudel 1.5 \"Truskavetska\"",
					"eau pétillante 1.5 \"Truskavetska\"",
					"agua con gas 1.5 \"Truskavetska\"",
                    "Газована вода 1.5 \"Трускавецька\"",
                    "Газированная вода 1.5 \"Трускавецька\"",
                    "汽水 1,5"
				}
			},

			{
				"water60t", 
				new List<string>()
				{
					"water 6.0 \"Truskavetska\"",
					"Wasser 6.0 \"Truskavetska\"",
					"eau 6.0 \"Truskavetska\"",
					"agua 6.0 \"Truskavetska\"",
                    "Вода 6.0 \"Трускавецька\"",
                    "Вода 6.0 \"Трускавецька\"",
                    "普通水 6"
				}
			},

			{
				"warm tea", 
				new List<string>()
				{
					"warm tea",
					"warmer Tee",
					"thé chaud",
					"té caliente",
                    "Теплий чай",
                    "Теплый чай",
                    "红茶"
				}
			},
			{
				"cold green tea", 
				new List<string>()
				{
					"cold green tea",
					"kalter grüner Tee",
					"thé vert froid",
					"té verde frío",
                    "Охолоджений зелений чай",
                    "Охлажденный зеленый чай",
                    "绿茶"
				}
			},

			{
				"hot coffee", 
				new List<string>()
				{
					"hot coffee",
					"heißer Kaffee",
					"café chaud",
					"café caliente",
                    "Гаряча кава",
                    "Горячий кофе",
                    "咖啡"
				}
			},	

			{
				"small batteries", 
				new List<string>()
				{
					"small batteries",
					"kleine Batterien",
					"petites batteries",
					"pilas pequeñas",
                    "Маленькі батарейки",
                    "Маленькие батарейки",
                    "small batteries"
				}
			},	

			{
				"large batteries", 
				new List<string>()
				{
					"large batteries",
					"große Batterien",
					"grandes batteries",
					"baterías grandes",
                    "Великі батарейки",
                    "Большие батарейки",
                    "large batteries"
				}
			},	

			{
				"all", 
				new List<string>()
				{
					"All",
					"Alles",
					"Tout",
					"Todo",
                    "Усі товари",
                    "Все товары",
                    "所有产品"
				}
			},	

			{
				"popular", 
				new List<string>()
				{
					"Popular",
					"Beliebt",
					"Populaire",
					"Popular",
                    "Популярне",
                    "Популярное",
                    "流行的产品"
				}
			},								

			{
				"sale", 
				new List<string>()
				{
					"Sale",
					"Sale",
					"Sale",
					"Sale",
                    "Розпродаж",
                    "Распродажа",
                    "Sale"
				}
			},

			{
				"metal detectors", 
				new List<string>()
				{
					"Metal detectors",
					"Metalldetektoren",
					"Détecteurs de métaux",
					"Detectores de metales",
                    "Металошукачі",
                    "Металлоискатели",
                    "金属探测器"
				}
			},

			{
				"weapons", 
				new List<string>()
				{
					"Weapons",
					"Waffen",
					"Armes",
					"Armas",
                    "Зброя",
                    "Вооружение",
                    "军装置"
				}
			},

			{
				"equipment", 
				new List<string>()
				{
					"Equipment",
					"Ausrüstung",
					"équipement",
					"Equipo",
                    "Екіпірування",
                    "Экипировка",
                    "装备品"
				}
			},

			{
				"med kits", 
				new List<string>()
				{
					"Med kits",
					"Med-Kits",
					"Kits médicaux",
					"Kits médicos",
                    "Ліки",
                    "Aптечки",
                    "药箱"
				}
			},

			{
				"accessories", 
				new List<string>()
				{
					"Accessories",
					"Zubehör",
					"Accessoires",
					"Accesorios",
                    "Aксессуари",
                    "Aксессуары",
                    "辅助用品"
				}
			},

			{
				"rome", 
				new List<string>()
				{
					"Ancient Rome",
					"Das alte Rom",
					"Rome antique",
					"Antigua Roma",
                    "Стародавній Рим",
                    "Древний Рим",
                    "古罗马"
				}
			},

			{
				"egypt", 
				new List<string>()
				{
					"Ancient Egypt",
					"Altes Ägypten",
					"Égypte antique",
					"Antiguo Egipto",
                    "Стародавній Єгипет",
                    "Древний Египет",
                    "古埃及"
				}
			},

			{
				"medieval", 
				new List<string>()
				{
					"Medieval Europe",
					"Mittelalterliches Europa",
					"l'Europe médiévale",
					"Europa medieval",
                    "Середньовічна Європа",
                    "Средневековая Европа",
                    "欧洲中世纪"
				}
			},

			{
				"amber", 
				new List<string>()
				{
					"Amber",
					"Bernstein",
					"L’ambre",
					"Ámbar",
                    "Бурштин",
                    "Янтарь",
                    "琥珀"
				}
			},

			{
				"wildwest", 
				new List<string>()
				{
					"Wild West",
					"Wilder Westen",
					"Far West",
					"Salvaje Oeste",
                    "Дикий захід",
                    "Дикий Запад",
                    "美国旧西部"
				}
			},
			{
				"intro", 
				new List<string>()
				{
					("John is the greatest treasure hunter in the world. He began his way to the top at the age of eleven, as he found the treasure of the Maharaja.\n\nToday he is a doctor of science, an expert in the field of art and antiques. Collectors from around the world ask him to find rarities. He has not enough time ... \nWill you join the hunt?"),
					("John ist der größte Schatzsucher der Welt. Er begann seinen Weg nach Scheitelpunkt im Alter von elf Jahren, als er den Schatz des Maharadscha herausfand. \n\nHeute ist er Professor, Experte im Fachgebiet der Kunst und Antiquitäten. Die Sammler aus der ganzen Welt wenden sich an ihm mit den Aufträgen Raritäten zu finden. Er hat aber wenig Zeit zur Verfügung... \nWerden Sie sich der Schatzsuche anschließen?"),
					("John est le plus grand chasseur de trésors du monde. Il a commencé son chemin vers le haut à  l'âge de onze ans, quand il a trouvé le trésor du Maharaja. \n\nAujourd'hui, il est docteur en sciences, expert dans le domaine de l'art et des antiquités. Des collectionneurs du monde entier lui demandent de trouver des raretés. Il n'a pas assez de temps ... \nVoulez-vous rejoindre la recherche?"),
					("John es el mejor cazador de tesoros del mundo. Comenzó su camino hacia la cima a la edad de once años, cuando encontró el tesoro del Maharaja. \n\nHoy es doctor de ciencias, experto en el campo del arte y las antigüedades. Coleccionistas de todo el mundo le pide que encuentre rarezas. No hay suficiente tiempo para todo ... \n¿Te unirás a la búsqueda?"),
					("Джон - видатний шукач скарбів у світі. Шлях до вершині він почав в 11 років, коли знайшов скарби Махараджи. \n\nСьогодні він доктор наук, експерт в галузі мистецтва і антикваріату. Колекціонери з усього світу звертаються із замовленнями. Часу на все не вистачає ... \nПриєднаєшся до пошуків?"),
					("Джон - величайший кладоискатель в мире. Путь к вершине он начал в 11 лет, когда нашел сокровища Махараджи. \n\nСегодня он доктор наук, эксперт в сфере искусства и антиквариата. Коллекционеры со всего мира обращаются с заказами. Времени на все не хватает... \nПрисоединишься к поискам?"),
					("约翰 - 世界上最伟大宝藏寻找人。他在 11 岁开始往顶峰之路、就是从找到摩诃罗阇宝藏开始。\n\n现在他是科学博士、艺术和古物专家。全世界的收藏家向他下订单。因为没时间，他忙不过来。。。\n你想不想加入他一起寻找？")
				}
			},	


			{
				"tutorial", 
				new List<string>()
				{
					("Tutorial"),
					("Tutorial"),
					("Tutorial"),
					("Tutorial"),
					("Tutorial"),
					("Tutorial"),
                    ("Tutorial")
				}
			},	

			{
				"tutorialdesc", 
				new List<string>()
				{
					("Tutorial"),
					("Tutorial"),
					("Tutorial"),
					("Tutorial"),
					("Tutorial"),
					("Tutorial"),
                    ("Tutorial")
				}
			},	

            {
                "tutorial_end",
                new List<string>()
                    {
                        ("You have a chance to find powerful amulets that will fill you with power.\nCollect five fragments of the artifact and get additional bonuses!"),
                        ("Du hast die Chance, mächtige Amulette zu finden, die dich mit Macht erfüllen werden.\nSammle fünf Fragmente des Artefakts und erhalte zusätzliche Boni."),
                        ("Vous avez l'opportunité de trouver de puissantes amulettes qui vous rempliront de pouvoir.\nRécupérez cinq fragments de l'artefact et obtenez des bonus supplémentaires."),
                        ("Tienes la oportunidad de encontrar poderosos amuletos que te llenarán de poder.\nRecoge cinco fragmentos del artefacto y obtén bonos adicionales."),
                        ("На локаціях є шанс знайти потужні амулети, які наповнять тебе могутністю.\nЗбери п'ять уламків артефакту та отримай додаткові бонуси!"),
                        ("На локациях есть шанс найти мощные амулеты, которые наполнят тебя могуществом.\nСобери пять осколков артефакта и получи дополнительные бонусы!"),
                        ("你有机会找到强烈的护身符，它能让你充满力量。\n收集护身符的五个碎片并获得额外奖励！")
                    }
            },

            {
                "medievaldesc",
                new List<string>()
                    {
                        ("As the ancient world fell, all treasures were taken to the cities of medieval Europe. \nSolve the secrets of the Templars, find the legendary Grail!"),
                        ("Als die antike Welt fiel, wurden alle Reichtümer in die Städte des mittelalterlichen Europas ausgeführt. \nLöse die Geheimnisse der Templer auf, finde den legendären Gral!"),
                        ("Quand le monde antique est tombé, tous les trésors ont été pris aux villes de l'Europe médiévale. \nRésolvez les secrets des Templiers, trouvez le légendaire Graal!"),
                        ("Cuando el mundo antiguo cayó, todos los tesoros fueron llevados a las ciudades de la Europa medieval. \n¡Resuelve los secretos de los Templarios, encuentra el legendario Grial!"),
                        ("Коли занепав античний світ, всі багатства вивезли в міста середньовічної Європи. \nРозгадай таємниці тамплієрів, знайди легендарний Грааль!"),
                        ("Когда пал античный мир, все богатства вывезли в города средневековой Европы. \nРазгадай секреты тамплиеров, найди легендарный Грааль!"),
                        ("古典时代的世界衰落以后，所有宝藏被搬运到欧洲中世纪的城市。\n猜中圣殿骑士的谜语、找一下传说的圣杯吧！")
                    }
            },

            {
                "medieval_end",
                new List<string>()
                    {
                        ("Find all the treasures and get 40 coins as a reward.\nGood luck!"),
                        ("Finde alle Schätze und erhalte 40 Münzen als Belohnung.\nViel Glück!"),
                        ("Trouvez tous les trésors et obtenez 40 pièces en récompense.\nBonne chance!"),
                        ("Encuentra todos los tesoros y obtén 40 monedas como recompensa. \nBuena suerte!"),
                        ("Знайди всі скарби та отримай у винагороду 40 монет!\nУспіхів у пошуках!"),
                        ("Найди все сокровища и получи в награду 40 монет.\nУдачи в поисках!"),
                        ("来寻找所有的宝藏并获得 40 硬币的奖励。\n祝你好运气！")
                    }
            },

            {
                "romedesc",
                new List<string>()
                    {
                        ("The Eternal City that hides thousands of secrets. \nFind treasures of the ancient emperors in the shadows of Colosseum!"),
                        ("Die Ewige Stadt, wo Tausende von Geheimnissen versteckt sind. \nFinden Sie Schätze der alten Kaiser im Schatten des Kolosseums!"),
                        ("La cité éternelle, qui cache des milliers de secrets. \nTrouvez les trésors des anciens empereurs dans l'ombre du Colisée!"),
                        ("La Ciudad Eterna, que esconde miles de secretos. \n¡Encuentra tesoros de los emperadores antiguos en las sombras del Coliseo!"),
                        ("Вічне місто, що приховує тисячоліття таємниць. \nВідшукай в тіні Колізею скарби стародавніх імператорів!"),
                        ("Вечный город, скрывающий тысячелетия тайн. \nОтыщи в тени Колизея сокровища древних императоров!"),
                        ("马不朽之城保守几千年历史的秘密。\n在罗马斗兽场荫下来找古老皇帝们的宝藏吧！")
                    }
            },

            {
                "rome_end",
                new List<string>()
                    {
                        ("Find all the treasures and get 25 coins as a reward.\nGood luck!"),
                        ("Finde alle Schätze und erhalte 25 Münzen als Belohnung.\nViel Glück!"),
                        ("Trouvez tous les trésors et obtenez 25 pièces en récompense.\nBonne chance!"),
                        ("Encuentra todos los tesoros y obtén 25 monedas como recompensa. \nBuena suerte!"),
                        ("Знайди всі скарби та отримай у винагороду 25 монет!\nУспіхів у пошуках!"),
                        ("Найди все сокровища и получи в награду 25 монет.\nУдачи в поисках!"),
                        ("来寻找所有的宝藏并获得 25 硬币的奖励。\n祝你好运气！")
                    }
            },

            {
                "egyptdesc",
                new List<string>()
                    {
                        ("Plunge into the mysterious atmosphere of the ancient Pyramids. \nEscape all traps and take hold of pharaoh's treasure!"),
                        ("Tauchen Sie in die geheimnisvolle Atmosphäre der alten Pyramiden ein. \nWeiche alle Fallen aus und nimm die Schätze der Pharaonen ein!"),
                        ("Plongez dans l'atmosphère mystérieuse des anciennes pyramides. \nÉchappez à tous les pièges et emparez-vous du trésor du pharaon!"),
                        ("Sumérgete en la misteriosa atmósfera de las pirámides antiguas. \n¡Escapa todas las trampas y toma el tesoro del faraón!"),
                        ("Поринь у загадкову атмосферу стародавніх пірамід. \nОбійди всі пастки і заволодій скарбами фараонів!"),
                        ("Окунись в загадочную атмосферу древних пирамид. \nОбойди все ловушки и завладей сокровищами фараонов!"),
                        ("沉浸一下到金字塔的神秘气氛。\n避免所有圈套，而获得法老的宝藏吧！")
                    }
            },

            {
                "egypt_end",
                new List<string>()
                    {
                        ("Find all the treasures and get 30 coins as a reward.\nGood luck!"),
                        ("Finde alle Schätze und erhalte 30 Münzen als Belohnung.\nViel Glück!"),
                        ("Trouvez tous les trésors et obtenez 30 pièces en récompense.\nBonne chance!"),
                        ("Encuentra todos los tesoros y obtén 30 monedas como recompensa. \nBuena suerte!"),
                        ("Знайди всі скарби та отримай у винагороду 30 монет!\nУспіхів у пошуках!"),
                        ("Найди все сокровища и получи в награду 30 монет.\nУдачи в поисках!"),
                        ("来寻找所有的宝藏并获得 30 硬币的奖励。\n祝你好运气！")
                    }
            },

            {
                "wildwestdesc",
                new List<string>()
                    {
                        ("Incredible treasures of Indian civilizations. Buried chests from robbed stagecoaches. \nAll this can be yours! Ready for hunt?"),
                        ("Die unzähligen Schätze der indischen Zivilisationen. Begrabene Truhen von beraubten Kutschen. \nAll das kann dir gehören! Bist du bereit zur Schatzsuche?"),
                        ("Les trésors incroyables des civilisations indiennes. Les coffres enterrés des diligences pillées. \nTout ça vous attend! Étes- vous prêt à commencer à chercher?"),
                        ("Increíbles tesoros de las civilizaciones indias. Cofres enterrados de diligencias robadas. \n¡Todo esto puede ser tuyo! ¿Listo para empezar a buscar?"),
                        ("Незліченні скарби індіанських цивілізацій. Закопані скрині з пограбованих диліжансів. \nУсе це може стати твоїм! Готовий почати пошуки?"),
                        ("Несметные сокровища индейских цивилизаций. Закопанные сундуки с ограбленных дилижансов. \nВсе это может стать твоим! Готов начать поиски?"),
                        ("印第安人文明的金银财宝。已埋入土中的箱子来自被抢劫的驿站马车。\n这一切将会属于你！你准备好开始寻找吗？")
                    }
            },

            {
                "wildwest_end",
                new List<string>()
                    {
                        ("Find all the treasures and get 50 coins as a reward.\nGood luck!"),
                        ("Finde alle Schätze und erhalte 50 Münzen als Belohnung.\nViel Glück!"),
                        ("Trouvez tous les trésors et obtenez 50 pièces en récompense.\nBonne chance!"),
                        ("Encuentra todos los tesoros y obtén 50 monedas como recompensa. \nBuena suerte!"),
                        ("Знайди всі скарби та отримай у винагороду 50 монет!\nУспіхів у пошуках!"),
                        ("Найди все сокровища и получи в награду 50 монет.\nУдачи в поисках!"),
                        ("来寻找所有的宝藏并获得 50 硬币的奖励。\n祝你好运气！")
                    }
            },

            {
                "amberdesc",
                new List<string>()
                    {
                        ("Amber is the sun, frozen in a stone. Olevsk is the richest deposit in the world. Try your luck! \nDig up the biggest nugget!"),
                        ("Bernstein ist die Sonne, in einem Stein eingefroren. Olewsk ist die reichste Fundstätte der Welt. Versuch dein Glück! \nGrabe den größten Klumpen aus!"),
                        ("L'ambre est le soleil, gelé dans une pierre. Olevsk est le gisement le plus riche du monde. Tentez votre chance! \nDéterrez la plus grosse pépite!"),
                        ("Ámbar es el sol, congelado en una piedra. Olevsk es el depósito más rico del mundo. ¡Prueba tu suerte! \n¡Encuentra la joya más grande!"),
                        ("Бурштин це сонце, застигле в камені. Олевськ - найбагатше родовище в світі. Випробуй вдачу! \nВикопай найбільший самородок!"),
                        ("Янтарь - солнце, застывшее в камне. Олевск - богатейшее месторождение в мире. Испытай удачу! \nВыкопай самый большой самородок!"),
                        ("琥珀 - 是太阳凝固成石头里。奥列夫斯克 - 世界上最高品位的矿床。碰碰运气吧！\n挖出一下最大的一块琥珀吧！")
                    }
            },

            {
                "amber_end",
                new List<string>()
                    {
                        ("Find all the treasures and get 100 coins as a reward.\nGood luck!"),
                        ("Finde alle Schätze und erhalte 100 Münzen als Belohnung.\nViel Glück!"),
                        ("Trouvez tous les trésors et obtenez 100 pièces en récompense.\nBonne chance!"),
                        ("Encuentra todos los tesoros y obtén 100 monedas como recompensa. \nBuena suerte!"),
                        ("Знайди всі скарби та отримай у винагороду 100 монет!\nУспіхів у пошуках!"),
                        ("Найди все сокровища и получи в награду 100 монет.\nУдачи в поисках!"),
                        ("来寻找所有的宝藏并获得 100 硬币的奖励。\n祝你好运气！")
                    }
            },

            {
                "Amulet_Life",
                new List<string>()
                    {
                        ("Amulet of Life"),
                        ("Amulett des Lebens"),
                        ("Amulette de vie"),
                        ("Amuleto de la vida"),
                        ("Амулет життя"),
                        ("Амулет жизни"),
                        ("生命护身符")
                    }
            },

            {
                "Amulet_Life_Part",
                new List<string>()
                    {
                        ("Fragment of the amulet of life"),
                        ("Fragment des Amuletts des Lebens"),
                        ("Fragment de l'amulette de la vie"),
                        ("Fragmento del amuleto de la vida"),
                        ("Уламок амулету життя"),
                        ("Обломок амулета жизни"),
                        ("生命护身符的碎片")
                    }
            },

            {
                "Amulet_Caesar",
                new List<string>()
                    {
                        ("Amulet of Caesar"),
                        ("Amulett von Caesar"),
                        ("Amulette de César"),
                        ("Amuleto de César"),
                        ("Амулет Цезаря"),
                        ("Амулет Цезаря"),
                        ("凯撒护身符")
                    }
            },

            {
                "Amulet_Horus",
                new List<string>()
                    {
                        ("Amulet Horus"),
                        ("Amulett Horus"),
                        ("Amulette Horus"),
                        ("Amuleto Horus"),
                        ("Амулет Гора"),
                        ("Амулет Гора"),
                        ("荷魯斯之眼")
                    }
            },

            {
                "Amulet_Condor",
                new List<string>()
                    {
                        ("Amulet Condor"),
                        ("Amulett Der Kondor"),
                        ("Amulette Le condor"),
                        ("Amuleto El cóndor"),
                        ("Амулет Кондор"),
                        ("Амулет Кондор"),
                        ("“神鹫”护身符")
                    }
            },

			{
				"tut100", 
				new List<string>()
				{
					("To return to the menu, go outside the game zone."),
					("Um zum Menü zurückzukehren, gehen Sie außerhalb der Spielzone."),
					("Pour revenir au menu, sortez de la zone de jeu."),
					("Para regresar al menú, salga de la zona de juego."),
					("Щоб повернутись до меню, вийди за межі ігрової зони."),
					("Для возвращения в меню выйди за границу игровой зоны."),
                    ("为了要返回到菜单，请过到游戏场外。")
				}
			},

			{
				"tut101", 
				new List<string>()
				{
					("Hello, treasure hunter!"),
					("Hallo, Schatzjäger!"),
					("Bonjour, chasseur de trésor!"),
					("Hola, cazadore de tesoros!"),
					("Привіт, шукач скарбів!"),
					("Привет, искатель сокровищ!"),
                    ("宝藏寻找者，你好！")
				}
			},

			{
				"tut102", 
				new List<string>()
				{
					("Let's get acquainted with the interface."),
					("Machen wir uns mit der Schnittstelle vertraut."),
					("Familiarisons-nous avec l'interface."),
					("Vamos a familiarizarse con la interfaz."),
					("Давай познайомимося з інтерфейсом."),
					("Давай познакомимся с интерфейсом."),
                    ("Let's get acquainted with the interface.")
				}
			},

			{
				"tut103", 
				new List<string>()
				{
					("These are inventory, store, settings, achievements."),
					("Dies sind Inventar, Laden, Einstellungen, Erfolge."),
					("Ce sont l'inventaire, le magasin, la configuration, les réalisations."),
					("Estos son inventario, tienda, configuración, logros."),
					("Це інвентар, магазин, налаштування, досягнення."),
					("Это инвентарь, магазин, настройки, достижения."),
                    ("These are inventory, store, settings, achievements.")
				}
			},

			{
				"tut104", 
				new List<string>()
				{
					("Go into the settings and name your character."),
					("Gehe zu den Einstellungen und nenne deinen Charakter."),
					("Aller à la configuration et nommez votre personnage."),
					("Ve a la configuración y nombra a tu personaje."),
					("Перейди до налаштувань та назви свого персонажа."),
					("Зайди в настройки и назовите своего персонажа."),
                    ("Go into the settings and name your character.")
				}
			},

			{
				"tut105", 
				new List<string>()
				{
					("Let's go on the first expedition."),
					("Lass uns zur ersten Expedition gehen."),
					("Allons à la première expédition."),
					("Vayamos a la primera expedición."),
					("Давай поїдемо до твоєї першої експедиції."),
					("Давай отправимся в первую экспедицию."),
                    ("我们一起第一次外出勘察吧。")
				}
			},

			{
				"tut106", 
				new List<string>()
				{
					("Now you're at the site of the excavation."),
					("Jetzt sind Sie am Ort der Ausgrabung."),
					("Maintenant vous êtes sur le site de l'excavation."),
					("Ahora estás en el sitio de la excavación."),
					("Зараз ти знаходишся на ділянці розкопок."),
					("Сейчас ты на месте раскопок. "),
                    ("现在我们在发掘地点。")
				}
			},

			{
				"tut107", 
				new List<string>()
				{
					("Let's figure out how to control the character."),
					("Lassen Sie uns herausfinden, wie man den Charakter kontrolliert."),
					("Voyons voir comment contrôler le personnage."),
					("Veamos cómo controlar el personaje."),
					("Давай подивимося, як керувати персонажем."),
					("Давай разберемся, как управлять персонажем. "),
                    ("我们要学会怎么可操控角色。")
				}
			},

			{
				"tut108", 
				new List<string>()
				{
					("This is the button for switching the search mode and combat."),
					("Dies ist die Schaltfläche zum Umschalten zwischen Suchmodus und Kampf."),
					("C'est le bouton pour basculer entre le mode de recherche et le combat."),
					("Este es el botón para alternar entre el modo de búsqueda y el combate."),
					("Це кнопка перемикання режиму пошуку артефактів і бою."),
					("Это кнопка переключения режима поиска артефактов и боя."),
                    ("This is the button for switching the search mode and combat.")
				}
			},

			{
				"tut109", 
				new List<string>()
				{
					("This is a move button."),
					("Dies ist eine Schaltfläche zum Verschieben."),
					("Ceci est un bouton de mouvement."),
					("Este es un botón de movimiento."),
					("Це кнопка руху."),
					("Это кнопка передвижения."),
                    ("这里按钮“动作”。")
				}
			},

			{
				"tut109a", 
				new List<string>()
				{
					("This is an inventory button."),
					("Dies ist eine Inventarschaltfläche."),
					("Ceci est un bouton d'inventaire."),
					("Este es un botón de inventario."),
					("Це кнопка інвентарю."),
					("Это кнопка инвентаря."),
                    ("工具按钮。")
				}
			},

			{
				"tut109b", 
				new List<string>()
				{
					("This is an action button."),
					("Dies ist eine Aktionsschaltfläche."),
					("Ceci est un bouton d'action."),
					("Este es un botón de acción."),
					("Це кнопка дії."),
					("Это кнопка действия."),
                    ("行动按钮。")
				}
			},

			{
				"tut110", 
				new List<string>()
				{
					("Let's check this place with a metal detector."),
					("Lassen Sie uns diesen Ort mit einem Metalldetektor überprüfen."),
					("Vérifions cet endroit avec un détecteur de métaux."),
					("Revisemos este lugar con un detector de metales."),
					("Давай перевіримо ділянку за допомогою металошукача."),
					("Давайте проверим площадку с помощью металлоискателя."),
                    ("我们用金属探测器检查一下场子。")
				}
			},

			{
				"tut111", 
				new List<string>()
				{
					("Go to the indicator."),
					("Gehe zum Indikator."),
					("Aller à l'indicateur."),
					("Ve al indicador."),
					("Підійди до мітки."),
					("Подойди к метке. "),
                    ("你过来到标志。")
				}
			},

			{
				"tut112", 
				new List<string>()
				{
					("Now dig up the treasure!"),
					("Jetzt den Schatz ausgraben!"),
					("Creuser le trésor maintenant!"),
					("¡Excavar el tesoro ahora!"),
					("Розкопуй скарби!"),
					("Теперь выкапывай сокровище!"),
                    ("现在要发掘宝藏吧！")
				}
			},

			{
				"tut113", 
				new List<string>()
				{
					("Excellent! Your first find!"),
					("Ausgezeichnet! Dein erster Fund!"),
					("Excellent! Votre première trouvaille!"),
					("Excelente! ¡Tu primer hallazgo!"),
					("Супер! Твоя перша знахідка!"),
					("Отлично! Твоя первая находка!"),
                    ("很棒！这是你的第一次发现东西！")
				}
			},

			{
				"tut114", 
				new List<string>()
				{
					("Here you can meet the tomb robbers."),
					("Hier können Sie die Grabräuber treffen."),
					("Ici vous pouvez rencontrer les voleurs de tombes."),
					("Aquí puedes conocer a los ladrones de tumbas."),
					("Тут ти можеш також зустріти розкрадачів гробниць."),
					("Здесь ты также можешь встретить расхитителей гробниц."),
                    ("在这里你也会碰到盗墓人。")
				}
			},

			{
				"tut115", 
				new List<string>()
				{
					("Switch to combat mode and attack the enemy."),
					("Wechsle in den Kampfmodus und greife den Gegner an."),
					("Passez en mode combat et attaquez l'adversaire."),
					("Cambia al modo de combate y ataca al oponente."),
					("Перемикайся в режим бою і атакуй ворога."),
					("Переключайся в режим боя и атакуй врага."),
                    ("转到战斗状态并攻击敌人。")
				}
			},

			{
				"tut116", 
				new List<string>()
				{
					("Oh! Something went wrong. The enemies were stronger. Will be lucky another time."),
					("Oh! Etwas ist schief gelaufen. Die Feinde waren stärker. Wird ein anderes Mal Glück haben."),
					("Oh! Quelque chose s'est mal passé. Les ennemis étaient plus forts. Tu seras chanceux une autre fois."),
					("Oh! Algo salió mal. Los enemigos fueron más fuertes. Será afortunado en otro momento."),
					("Ой! Щось пішло не так. Вороги виявилися сильнішими. Пощастить іншим разом."),
					("Ой! Что-то пошло не так. Враги оказались сильнее. Повезет в другой раз."),
                    ("咬哟！出了问题。敌人是比较强。下次再来碰运气。")
				}
			},

			{
				"tut117", 
				new List<string>()
				{
					("Well done! Now you know how to defend yourself."),
					("Gut gemacht! Jetzt weißt du, wie du dich verteidigen kannst."),
					("Bien fait! Maintenant vous savez comment vous défendre."),
					("¡Bien hecho! Ahora sabes cómo defenderte."),
					("Молодець! Тепер ти вмієш захищатися."),
					("Молодец! Теперь ты знаешь, как защищаться."),
                    ("好样的！现在你学会了怎么保护自己。")
				}
			},

			{
				"tut118", 
				new List<string>()
				{
					("You were wounded. Let's learn to use the first aid kit. Use it."),
					("Du wurdest verwundet. Lasst uns lernen, das Erste-Hilfe-Set zu benutzen. Benutze es."),
					("Tu as été blessé. Apprenons à utiliser la trousse de premiers soins. Utilise le."),
					("Estabas herido. Aprendamos a usar el botiquín de primeros auxilios. Úselo."),
					("Тебе поранили. Давай навчимося користуватися аптечкою. Використовуй її."),
					("Тебя ранили. Давай научимся пользоваться аптечкой. Используй ее."),
                    ("你被受伤了。我们要学会怎么用药箱吧。你使用它一下。")
				}
			},

			{
				"tut119", 
				new List<string>()
				{
					("Excellent! Now you are healthy and full of energy!"),
					("Ausgezeichnet! Jetzt bist du gesund und voller Energie!"),
					("Excellent! Maintenant vous êtes en bonne santé et plein d'énergie!"),
					("Excelente! ¡Ahora estás sano y lleno de energía!"),
					("Відмінно! Тепер ти здоровий і насичений енергією!"),
					("Отлично! Теперь ты здоров и полон сил!"),
                    ("好极了！现在你健康的而充满力量！")
				}
			},

			{
				"tut120", 
				new List<string>()
				{
					("Here is your inventory."),
					("Hier ist dein Inventar."),
					("Voici votre inventaire."),
					("Aquí está tu inventario."),
					("Тут ти можеш подивитися на свій інвентар."),
					("Здесь ты можешь посмотреть свой инвентарь."),
                    ("Here is your inventory.")
				}
			},

			{
				"tut121", 
				new List<string>()
				{
					("Super! You have become an experienced adventurer!"),
					("Großartig! Du bist ein erfahrener Abenteurer geworden!"),
					("Génial! Vous êtes devenu un aventurier expérimenté!"),
					("¡Estupendo! ¡Te has convertido en un aventurero experimentado!"),
					("Чудово! Ти став досвідченим шукачем пригод!"),
					("Супер! Теперь ты стал опытным искателем приключений!"),
                    ("很棒！现在你变成老练的宝藏寻找人！")
				}
			},

			{
				"tut123", 
				new List<string>()
				{
					("Find all the treasures and get extra bonuses!"),
					("Finde alle Schätze und erhalte Extra-Boni!"),
					("Trouvez tous les trésors et obtenez des bonus supplémentaires!"),
					("¡Encuentra todos los tesoros y obtén bonos extra!"),
					("Знайди всі скарби і отримай додаткову винагороду!"),
					("Найди все сокровища и получи дополнительные бонусы!"),
                    ("来找所有的宝藏，并获得额外的奖金！")
				}
			},

			{
				"tut124", 
				new List<string>()
				{
					("Collect five fragments of the artifact and get additional bonuses!"),
					("Sammle fünf Fragmente des Artefakts und erhalte zusätzliche Boni."),
					("Récupérez cinq fragments de l'artefact et obtenez des bonus supplémentaires."),
					("Recoge cinco fragmentos del artefacto y obtén bonos adicionales."),
					("Збери п'ять уламків артефакту та отримай додаткові бонуси!"),
					("Собери пять осколков артефакта и получи дополнительные бонусы!"),
                    ("收集护身符的五个碎片并获得额外奖励！")
				}
			},

			{
				"tut710", 
				new List<string>()
				{
					("You have a chance to find powerful amulets that will fill you with power."),
					("Du hast die Chance, mächtige Amulette zu finden, die dich mit Macht erfüllen werden."),
					("Vous avez l'opportunité de trouver de puissantes amulettes qui vous rempliront de pouvoir."),
					("Tienes la oportunidad de encontrar poderosos amuletos que te llenarán de poder."),
					("На локаціях є шанс знайти потужні амулети, які наповнять тебе могутністю."),
					("На локациях есть шанс найти мощные амулеты, которые наполнят тебя могуществом."),
                    ("You have a chance to find powerful amulets that will fill you with power.")
				}
			}
			  
		};
		// The finished table is returned to the static initializer, which stores it in
		// keyToString. L_Str and HL_Str then only read it, so its contents stay exactly as built
		// here unless a derived class replaces the field or changes the lists.
		return dic;
	}
}
