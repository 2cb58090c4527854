/*
 * Holds the game's fixed menu, share and notification texts in a static dictionary from TextType
 * to a Text record with one public string field per language, built once when TextDB is first
 * used. getText is the only way in: it looks a type up and hands back the stored record, and the
 * caller picks the language field and, for texts with holes, fills them with string.Format.
 * Nothing stops a caller from changing a record, since the records and their fields are public and
 * mutable.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Localized texts of the game, one entry per TextType with a string for each supported language.
/// Use _.T(type) to get the text in the current language.
/// </summary>
public class TextDB
{
    /// <summary>
    /// Keys of the table. Each member needs exactly one entry in texts: a member without one makes
    /// getText throw KeyNotFoundException, and a key listed twice makes the dictionary initializer
    /// throw, which fails the static setup so every later use of TextDB throws
    /// TypeInitializationException.
    /// </summary>
    public enum TextType
    {
        /// <summary>
        /// Five reminder texts, each under its own key, with no placeholders.
        /// </summary>
        NOTIFICATION_DAY_1,
        NOTIFICATION_DAY_2,
        NOTIFICATION_DAY_3,
        NOTIFICATION_DAY_4,
        NOTIFICATION_DAY_5,
        /// <summary>
        /// Invite text that takes no values, unlike the friend and room texts further down.
        /// </summary>
        INVITE_TEXT,
        /// <summary>
        /// Headings of the three selection menus, in the order pack, then house (the EPISODE member
        /// reads "Select a house"), then room.
        /// </summary>
        MENU_HEAD_PACK,
        MENU_HEAD_EPISODE,
        MENU_HEAD_LEVEL,
        /// <summary>
        /// A plain word with no leading space, unlike BEAT_FRIEND.
        /// </summary>
        GUEST_NAME,
        /// <summary>
        /// With a first name of Player, en gives "Player beat a friend!"; every language keeps the
        /// leading space, so the caller adds no separator.
        /// </summary>
        BEAT_FRIEND,
        BEAT_FRIEND_CAPTION,
        BEAT_FRIEND_DES,
        /// <summary>
        /// Four pack difficulty labels, one key each, all plain text with no placeholders.
        /// </summary>
        PACK_EASY,
        PACK_MEDIUM,
        PACK_HARD,
        PACK_EXPERT,
        /// <summary>
        /// Of the three ROOM_CLEAN texts only the message takes values; this one and the caption
        /// are plain.
        /// </summary>
        ROOM_CLEAN_NAME,
        ROOM_CLEAN_CAPTION,
        ROOM_CLEAN_MESSAGE,
        /// <summary>
        /// Ends with a plus sign and no space, so appending 20 gives "Bonus +20" in en.
        /// </summary>
        SHOP_BONUS,
    }

    /// <summary>
    /// One entry's translations, one public field per language. The fields have no defaults, so a
    /// language left out of an entry's initializer reads as null; every entry here sets all eight.
    /// </summary>
    public class Text
    {
        /// <summary>
        /// Adding a language means adding a field here and a value in every entry below, or that
        /// field stays null for the entries that lack it.
        /// </summary>
        public string en;
        public string th;
        public string fr;
        public string ja;
        public string de;
        public string es;
        public string it;
        public string ru;
    }

    /// <summary>
    /// Callers fill the format holes with string.Format: BEAT_FRIEND_DES takes {0} = total stars,
    /// ROOM_CLEAN_MESSAGE takes {0} = stars won, {1} = room label and {2} = total stars. No other
    /// text may contain braces. BEAT_FRIEND is appended right after the player's first name, so it
    /// starts with a space, and SHOP_BONUS is followed by a percentage number.
    /// </summary>
    private static Dictionary<TextType, Text> texts = new Dictionary<TextType, Text>
    {
        { TextType.NOTIFICATION_DAY_1, new Text()
            {
                en = "Your maze is waiting for you. Come back and play!",
                th = "เขาวงกตของคุณรออยู่ กลับมาเล่นกันเถอะ!",
                fr = "Votre labyrinthe vous attend. Revenez jouer !",
                ja = "迷路があなたを待っています。遊びに戻ってきてね！",
                de = "Dein Labyrinth wartet auf dich. Komm zurück und spiel!",
                es = "Tu laberinto te espera. ¡Vuelve a jugar!",
                it = "Il tuo labirinto ti aspetta. Torna a giocare!",
                ru = "Ваш лабиринт ждёт вас. Возвращайтесь и играйте!"
            }
        },
        { TextType.NOTIFICATION_DAY_2, new Text()
            {
                en = "New rooms are waiting for you. Can you find the way?",
                th = "ห้องใหม่รอคุณอยู่ คุณจะหาทางได้ไหม?",
                fr = "De nouvelles pièces vous attendent. Trouverez-vous le chemin ?",
                ja = "新しい部屋が待っています。道を見つけられるかな？",
                de = "Neue Räume warten auf dich. Findest du den Weg?",
                es = "Nuevas habitaciones te esperan. ¿Encontrarás el camino?",
                it = "Nuove stanze ti aspettano. Riuscirai a trovare la strada?",
                ru = "Вас ждут новые комнаты. Сможете найти путь?"
            }
        },
        { TextType.NOTIFICATION_DAY_3, new Text()
            {
                en = "Keep your brain sharp: solve a maze today!",
                th = "ฝึกสมองให้เฉียบคม มาไขเขาวงกตวันนี้กันเถอะ!",
                fr = "Gardez l'esprit vif : résolvez un labyrinthe aujourd'hui !",
                ja = "頭の体操をしよう。今日も迷路を解いてみて！",
                de = "Halte dein Gehirn fit: Löse heute ein Labyrinth!",
                es = "Mantén tu mente ágil: ¡resuelve un laberinto hoy!",
                it = "Tieni la mente allenata: risolvi un labirinto oggi!",
                ru = "Тренируйте ум: пройдите лабиринт сегодня!"
            }
        },
        { TextType.NOTIFICATION_DAY_4, new Text()
            {
                en = "We miss you! More stars are waiting in the maze.",
                th = "เราคิดถึงคุณ! ยังมีดาวอีกมากรอคุณอยู่ในเขาวงกต",
                fr = "Vous nous manquez ! D'autres étoiles vous attendent dans le labyrinthe.",
                ja = "さみしいな！迷路でもっとたくさんの星が待っています。",
                de = "Wir vermissen dich! Im Labyrinth warten noch mehr Sterne.",
                es = "¡Te echamos de menos! Más estrellas te esperan en el laberinto.",
                it = "Ci manchi! Altre stelle ti aspettano nel labirinto.",
                ru = "Мы скучаем! В лабиринте вас ждут новые звёзды."
            }
        },
        { TextType.NOTIFICATION_DAY_5, new Text()
            {
                en = "Take a short break and clear another room!",
                th = "พักสักครู่ แล้วมาผ่านอีกห้องกันเถอะ!",
                fr = "Faites une petite pause et terminez une autre pièce !",
                ja = "ひと休みして、次の部屋をクリアしよう！",
                de = "Mach eine kurze Pause und schaffe noch einen Raum!",
                es = "¡Tómate un descanso y supera otra habitación!",
                it = "Fai una breve pausa e completa un'altra stanza!",
                ru = "Сделайте перерыв и пройдите ещё одну комнату!"
            }
        },
        { TextType.INVITE_TEXT, new Text()
            {
                en = "Try this maze puzzle game! Can you find the way through every room?",
                th = "มาลองเกมปริศนาเขาวงกตนี้สิ! คุณหาทางผ่านทุกห้องได้ไหม?",
                fr = "Essayez ce jeu de labyrinthe ! Saurez-vous trouver le chemin dans chaque pièce ?",
                ja = "この迷路パズルゲームを遊んでみて！すべての部屋の道を見つけられるかな？",
                de = "Probier dieses Labyrinth-Rätselspiel aus! Findest du den Weg durch jeden Raum?",
                es = "¡Prueba este juego de laberintos! ¿Encontrarás el camino en cada habitación?",
                it = "Prova questo gioco di labirinti! Riuscirai a trovare la strada in ogni stanza?",
                ru = "Попробуйте эту головоломку-лабиринт! Сможете найти путь в каждой комнате?"
            }
        },
        { TextType.MENU_HEAD_PACK, new Text()
            {
                en = "Select a pack",
                th = "เลือกแพ็ก",
                fr = "Choisissez un pack",
                ja = "パックを選択",
                de = "Paket wählen",
                es = "Elige un paquete",
                it = "Scegli un pacchetto",
                ru = "Выберите набор"
            }
        },
        { TextType.MENU_HEAD_EPISODE, new Text()
            {
                en = "Select a house",
                th = "เลือกบ้าน",
                fr = "Choisissez une maison",
                ja = "家を選択",
                de = "Haus wählen",
                es = "Elige una casa",
                it = "Scegli una casa",
                ru = "Выберите дом"
            }
        },
        { TextType.MENU_HEAD_LEVEL, new Text()
            {
                en = "Select a room",
                th = "เลือกห้อง",
                fr = "Choisissez une pièce",
                ja = "部屋を選択",
                de = "Raum wählen",
                es = "Elige una habitación",
                it = "Scegli una stanza",
                ru = "Выберите комнату"
            }
        },
        { TextType.GUEST_NAME, new Text()
            {
                en = "Guest",
                th = "ผู้เยี่ยมชม",
                fr = "Invité",
                ja = "ゲスト",
                de = "Gast",
                es = "Invitado",
                it = "Ospite",
                ru = "Гость"
            }
        },
        { TextType.BEAT_FRIEND, new Text()
            {
                en = " beat a friend!",
                th = " เอาชนะเพื่อนได้แล้ว!",
                fr = " a battu un ami !",
                ja = " さんが友達に勝ちました！",
                de = " hat einen Freund besiegt!",
                es = " ha vencido a un amigo.",
                it = " ha battuto un amico!",
                ru = " обыграл(а) друга!"
            }
        },
        { TextType.BEAT_FRIEND_CAPTION, new Text()
            {
                en = "New record in the maze!",
                th = "สถิติใหม่ในเขาวงกต!",
                fr = "Nouveau record dans le labyrinthe !",
                ja = "迷路で新記録！",
                de = "Neuer Rekord im Labyrinth!",
                es = "¡Nuevo récord en el laberinto!",
                it = "Nuovo record nel labirinto!",
                ru = "Новый рекорд в лабиринте!"
            }
        },
        { TextType.BEAT_FRIEND_DES, new Text()
            {
                en = "I now have {0} stars in the maze! Can you beat me?",
                th = "ตอนนี้ฉันมี {0} ดาวในเขาวงกตแล้ว! คุณจะเอาชนะฉันได้ไหม?",
                fr = "J'ai maintenant {0} étoiles dans le labyrinthe ! Pouvez-vous me battre ?",
                ja = "迷路で星を{0}個集めました！私に勝てるかな？",
                de = "Ich habe jetzt {0} Sterne im Labyrinth! Kannst du mich schlagen?",
                es = "¡Ya tengo {0} estrellas en el laberinto! ¿Puedes superarme?",
                it = "Ora ho {0} stelle nel labirinto! Riesci a battermi?",
                ru = "Мои звёзды в лабиринте: {0}! Сможете меня обогнать?"
            }
        },
        { TextType.PACK_EASY, new Text()
            {
                en = "Easy",
                th = "ง่าย",
                fr = "Facile",
                ja = "かんたん",
                de = "Leicht",
                es = "Fácil",
                it = "Facile",
                ru = "Легко"
            }
        },
        { TextType.PACK_MEDIUM, new Text()
            {
                en = "Medium",
                th = "ปานกลาง",
                fr = "Moyen",
                ja = "ふつう",
                de = "Mittel",
                es = "Medio",
                it = "Medio",
                ru = "Средне"
            }
        },
        { TextType.PACK_HARD, new Text()
            {
                en = "Hard",
                th = "ยาก",
                fr = "Difficile",
                ja = "むずかしい",
                de = "Schwer",
                es = "Difícil",
                it = "Difficile",
                ru = "Сложно"
            }
        },
        { TextType.PACK_EXPERT, new Text()
            {
                en = "Expert",
                th = "ผู้เชี่ยวชาญ",
                fr = "Expert",
                ja = "エキスパート",
                de = "Experte",
                es = "Experto",
                it = "Esperto",
                ru = "Эксперт"
            }
        },
        { TextType.ROOM_CLEAN_NAME, new Text()
            {
                en = "Room cleared!",
                th = "ผ่านห้องแล้ว!",
                fr = "Pièce terminée !",
                ja = "部屋をクリア！",
                de = "Raum geschafft!",
                es = "¡Habitación superada!",
                it = "Stanza completata!",
                ru = "Комната пройдена!"
            }
        },
        { TextType.ROOM_CLEAN_CAPTION, new Text()
            {
                en = "One more maze room solved.",
                th = "ไขเขาวงกตได้อีกหนึ่งห้องแล้ว",
                fr = "Encore une pièce du labyrinthe résolue.",
                ja = "迷路の部屋をまたひとつ解きました。",
                de = "Wieder ein Raum im Labyrinth gelöst.",
                es = "Otra habitación del laberinto resuelta.",
                it = "Un'altra stanza del labirinto risolta.",
                ru = "Ещё одна комната лабиринта решена."
            }
        },
        { TextType.ROOM_CLEAN_MESSAGE, new Text()
            {
                en = "I got {0} star(s) in room {1}! Total: {2} stars",
                th = "ฉันได้ {0} ดาวในห้อง {1}! รวมทั้งหมด {2} ดาว",
                fr = "J'ai obtenu {0} étoile(s) dans la pièce {1} ! Total : {2} étoiles",
                ja = "部屋 {1} で星を{0}個獲得！合計：星{2}個",
                de = "Ich habe {0} Stern(e) in Raum {1} geholt! Gesamt: {2} Sterne",
                es = "¡Conseguí {0} estrella(s) en la habitación {1}! Total: {2} estrellas",
                it = "Ho ottenuto {0} stella/e nella stanza {1}! Totale: {2} stelle",
                ru = "Звёзд в комнате {1}: {0}! Всего звёзд: {2}"
            }
        },
        { TextType.SHOP_BONUS, new Text()
            {
                en = "Bonus +",
                th = "โบนัส +",
                fr = "Bonus +",
                ja = "ボーナス +",
                de = "Bonus +",
                es = "Bonificación +",
                it = "Bonus +",
                ru = "Бонус +"
            }
        },
    };

    /// <summary>
    /// Returns the stored record itself, not a copy: every call for the same type gets the same
    /// object, so writing to its fields changes the text for all later callers. There is no
    /// fallback, so a type with no entry throws KeyNotFoundException rather than returning null.
    /// </summary>
    public static Text getText(TextType type)
    {
        return texts[type];
    }
}
