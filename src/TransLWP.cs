/*
 * Holds the settings-menu labels as one English table and four translated tables (Spanish,
 * Russian, French and Chinese). Each table is a private string array on a component, and the class
 * has no methods. The tables are index-aligned: the same position holds the same menu entry in
 * every language, and the inline markers number the entries 0 through 33. A caller choosing a
 * language would swap one whole array for another and keep the same indices.
 */
using UnityEngine;

/// <summary>
/// Every field is private and no member exposes them, so the shown members give no access to these
/// tables from outside the class.
/// </summary>
class TransLWP : MonoBehaviour {

	/// <summary>
	/// Show/hide entries come in adjacent pairs: 4/5 date and time, 6/7 water, 10/11 glow (here
	/// Show comes first) and 13/14 daily randomizing (off, then on). Entries 16 to 23 are eight
	/// lighting styles, 24 is no lighting, 25/26 are the two foreground sides and 27/28 hide or
	/// show a numbered fish. Entries 29 to 33 are identical in all five tables. Main_MenuManager
	/// keeps its own 17-entry list with different numbering: for example, "Hide water effect" is
	/// index 5 there but 6 here, so indices cannot be shared between the two lists.
	/// </summary>
	private string[] mainMenuDescription ={
			"Fish setting" /* 0 */,
			"Background setting"  /* 1 */,
			"Change lighting style"/* 2 */,
			"Foreground setting"/* 3 */,
			"Hide date & time"/* 4 */,
			"Show date & time"/* 5 */,
			"Hide water effect"/* 6 */,
			"Show water effect"/* 7 */,
			"Hide setting"/* 8 */,
			"Wallpaper items" /* 9 */,
			"Show glow effect" /* 10 */,
			"Hide glow effect" /* 11 */,
			"Randomize now" /* 12 */,
		    "Randomize daily:off" /* 13 */,
			"Randomize daily:on" /* 14 */,
			"Double tap for the main setting, single tap to interact with wallpaper items."/* 15 */,
			"Style 1"/*16*/,
			"Style 2"/*17*/,
			"Style 3"/*18*/,
			"Style 4"/*19*/,
			"Style 5"/*20*/,
			"Style 6"/*21*/,
			"Style 7"/*22*/,
			"Style 8"/*23*/,
			"No lighting"/*24*/,
			"Left foreground"/*25*/,
			"Right foreground"/*26*/,
			"Hide fish #"/*27*/,
			"Show fish #"/*28*/,
		"Try our free games & live wallpapers"/* 29 */,
    	"\"Sea of Giants\": top rated adventure game"/* 30 */,
		"Double tap for the main setting,single tap to interact with wallpapers items"/* 31 */,
		"https://play.google.com/store/apps/details?id=com.galnorix.games.seaOfGiants",/* 32 */
		"https://play.google.com/store/apps/details?id=com.galnorix.spacecitylite"/* 33 */
		};
		
	// 스페인어 Spanish
	private string[] spanish_lang ={
		"ajuste de pescado" /* 0 */,
		"ajuste de fondo"  /* 1 */,
		"Cambiar la iluminación"/* 2 */,
		"ajuste de primer plano"/* 3 */,
		"Ocultar fecha y hora"/* 4 */,
		"Mostrar fecha y hora"/* 5 */,
		"Efecto del agua Ocultar"/* 6 */,
		"Mostrar efecto del agua"/* 7 */,
		"Ocultar configuración"/* 8 */,
		"artículos wallpaper" /* 9 */,
		"Mostrar efecto de brillo" /* 10 */,
		"Efecto de resplandor Ocultar" /* 11 */,
		"Selección aleatoria de ahora" /* 12 */,
	    "Selección aleatoria de todos los días : off" /* 13 */,
		"Selección aleatoria de todos los días : por" /* 14 */,
		"Double tap for the main setting, single tap to interact with wallpaper items."/* 15 */,
		"Style 1"/*16*/,
		"Style 2"/*17*/,
		"Style 3"/*18*/,
		"Style 4"/*19*/,
		"Style 5"/*20*/,
		"Style 6"/*21*/,
		"Style 7"/*22*/,
		"Style 8"/*23*/,
		"No lighting"/*24*/,
		"Left foreground"/*25*/,
		"Right foreground"/*26*/,
		"Hide fish #"/*27*/,
		"Show fish #"/*28*/,
		"Try our free games & live wallpapers"/* 29 */,
    	"\"Sea of Giants\": top rated adventure game"/* 30 */,
		"Double tap for the main setting,single tap to interact with wallpapers items"/* 31 */,
		"https://play.google.com/store/apps/details?id=com.galnorix.games.seaOfGiants",/* 32 */
		"https://play.google.com/store/apps/details?id=com.galnorix.spacecitylite"/* 33 */
	};
			
	// 러시아 RUSSIAN
	private string[] russian_lang ={
		"установка Рыба"                                          ,/* 0 */
		 "настройка фона"                                          ,/* 1 */
		 "Изменить стиль освещения"                     ,/* 2 */
		 "На переднем плане установка"                   ,/* 3 */
		 "Убрать дату и время"             ,/* 4 */
		 "Показать Дата и время"             ,/* 5 */
		 "Эффект Скрыть воды"              ,/* 6 */
		 "Показать влияние воды"            ,/* 7 */
		 "Скрыть установка"                    ,/* 8 */
		 "Обои предметы"             ,/* 9 */
		 "Показать эффект свечения"          ,/* 10 */
		 "Скрыть эффект свечения"            ,/* 11 */
		 "Случайно сейчас"             ,/* 12 */
		 "Случайно ежедневно : офф"               ,/* 13 */
		 "Случайно ежедневно : на" ,                              /* 14 */
			"Дважды нажмите на главной обстановке,Одним нажатием взаимодействовать с обоями пунктов."/* 15 */,
	"Стиль 1",                             /*16*/
	"Стиль 2",                               /*17*/
	"Стиль 3",                               /*18*/
	"Стиль 4",                               /*19*/
	"Стиль 5",                               /*20*/
	"Стиль 6",                               /*21*/
	"Стиль 7",                               /*22*/
	"Стиль 8",                               /*23*/
	"Ничего",                              /*24*/
	"слева на переднем плане"		,				/*25*/
	"Право на переднем плане",                        /*26*/
	"Скрыть рыба #"			,/*27*/
	"Показать рыба #",/*28*/
	"Try our free games & live wallpapers"/* 29 */,
    	"\"Sea of Giants\": top rated adventure game"/* 30 */,
		"Double tap for the main setting,single tap to interact with wallpapers items"/* 31 */,
		"https://play.google.com/store/apps/details?id=com.galnorix.games.seaOfGiants",/* 32 */
		"https://play.google.com/store/apps/details?id=com.galnorix.spacecitylite"/* 33 */
	};
	                           
	// 프랑스 FRENCH
	private string[] french_lang ={
		"Réglage de poisson"               ,/* 0 */
		 "Réglage d'arrière-plan"         ,/* 1 */
		 "Changer le style d'éclairage"                ,/* 2 */
		 "mise en avant-plan"      ,/* 3 */
		 "Masquer date et l'heure"              ,/* 4 */
		 "Afficher la date et l'heure"              ,/* 5 */
		 "Effet de l'eau Masquer"        ,/* 6 */
		 "Montrer effet de l'eau"       ,/* 7 */
		 "Masquer réglage"                    ,/* 8 */
		 "Wallpaper articles"                     ,/* 9 */
		 "Afficher effet de lumière"              ,/* 10 */
		 "Effet de lumière Masquer"               ,/* 11 */
		 "Aléatoire maintenant"              ,/* 12 */
		 "Aléatoire jour : off"              ,/* 13 */
		 "Aléatoire quotidien : sur" 
		,                              /* 14 */
		"Double robinet pour le réglage principal,seul robinet d'interagir avec des objets de papier peint."
			,/*15*/
		"Style 1",                                     /*16*/
		"Style 2",  	                                   /*17*/
		"Style 3",  	                                   /*18*/
		"Style 4",  	                                   /*19*/
		"Style 5",  	                                   /*20*/
		"Style 6",  	                                   /*21*/
		"Style 7",  	                                   /*22*/
		"Style 8",  	                                   /*23*/
		"rien",                                  /*24*/
		"premier plan à gauche"        ,                  /*25*/
		"droite au premier plan"    ,                     /*26*/
		"Masquer les poissons #"         ,         /*27*/
		"Montrer les poissons #"  ,                                          /*28*/
		"Try our free games & live wallpapers"/* 29 */,
    	"\"Sea of Giants\": top rated adventure game"/* 30 */,
		"Double tap for the main setting,single tap to interact with wallpapers items"/* 31 */,
		"https://play.google.com/store/apps/details?id=com.galnorix.games.seaOfGiants",/* 32 */
		"https://play.google.com/store/apps/details?id=com.galnorix.spacecitylite"/* 33 */
	};
	
	// 중국어 CHINA
	private string[] china_lang ={
		"设定鱼", /* 0 */
		 "背景设定"  , /* 1 */
		 "变化的灯光风格"/* 2 */,
		 "设置前景色"/* 3 */,
		 "显示日期和时间"/* 4 */,
		 "显示日期和时间"/* 5 */,
		 "隐藏的水的效果"/* 6 */,
		 "显示水的影响"/* 7 */,
		 "隐藏设置"/* 8 */,
		 "壁纸项目" , /* 9 */
		 "显示发光效果",/* 10 */
		 "隐藏光晕效果",/* 11 */
		 "现在随机" ,/* 12 */
		 "每天随机：关闭",/* 13 */
		 "每天随机：上", /* 14 */
			"双击主设置, 单龙头与壁纸项目进行交互。", /* 15 */
		 "样式 1",      /* 16 */
		"样式 2",      /* 17 */
		"样式 3",      /* 18 */
		"样式 4",      /* 19 */
		"样式 5",      /* 20 */
		"样式 6",      /* 21 */
		"样式 7",      /* 22 */
		"样式 8",      /* 23 */
		"什么",   /* 24 */
		"左前景色",   /* 25 */
		"正确的前景色", /* 26 */
		"隐藏鱼 #",/* 27 */
		"显示鱼 #",/* 28 */
		"Try our free games & live wallpapers"/* 29 */,
    	"\"Sea of Giants\": top rated adventure game"/* 30 */,
		"Double tap for the main setting,single tap to interact with wallpapers items"/* 31 */,
		"https://play.google.com/store/apps/details?id=com.galnorix.games.seaOfGiants",/* 32 */
		"https://play.google.com/store/apps/details?id=com.galnorix.spacecitylite"/* 33 */
	};
}
