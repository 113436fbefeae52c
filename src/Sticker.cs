/*
 * Describes the sticker stock a label can be printed on and supplies every translated text a label
 * needs. A language name selects one of ten hard-coded term arrays. All ten arrays share a 45-slot
 * layout, so a caller can read a slot such as 25, the first PPE description, in any language.
 * GetLabelTermsArray starts from those defaults and overlays the PPE slots, from 25 upward, with
 * category texts read through ppeDB. GetDefaultPPE and GetDefaultPPEArray read slots 25 to 30
 * without that overlay. Each term array is built anew on every call, so the overlay can write into
 * it without changing later results.
 */
using System;
using System.Collections.Generic;

namespace AFA_V5
{
    /// <summary>
    /// One sticker stock option, described by three free-text fields that nothing checks or
    /// normalises; Equals is not overridden, so two instances with identical text still compare by
    /// reference.
    /// </summary>
    public class Sticker
    {
        /// <summary>
        /// Physical dimensions as display text, for example "6 x 4 in." or "4.5x4.5in."; the text
        /// is never parsed into numbers here.
        /// </summary>
        public string Size { get; set; }
        /// <summary>
        /// Sticker style as display text, such as "Danger" or "Warning (Orange)"; in GetLabelList
        /// the "Blank" style appears only in the 6 x 4 in. size.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Colour name of the printed text; the catalogue in GetLabelList uses only "Red" and
        /// "Black".
        /// </summary>
        public string TextColor { get; set; }

        /// <summary>
        /// Stores the three values exactly as given, with no trimming or validation, so a null
        /// argument stays null in the property.
        /// </summary>
        public Sticker(string size, string type, string textColor)
        {
            this.Size = size;
            this.Type = type;
            this.TextColor = textColor;
        }

        /// <summary>
        /// Joins the three fields with single spaces in Size, Type, TextColor order. For the first
        /// catalogue entry this gives "6 x 4 in. Warning (Orange) Red". A null field adds nothing,
        /// but the spaces around it remain, so the result can contain a double space.
        /// </summary>
        public string GetDisplayLabel()
        {
            return Size + " " + Type + " " + TextColor;
        }

        /// <summary>
        /// Returns a new list of fourteen stock options on each call, so callers may add, remove or
        /// reorder entries without affecting other callers. The language argument is never read, so
        /// every language gets the same English-named entries in the same order.
        /// </summary>
        public static List<Sticker> GetLabelList(string language)
        {
            // Anyone who indexes this list depends on its order. The eight 6 x 4 in. entries come
            // first, four styles with red text and then the same four with black. The six
            // 4.5x4.5in. entries follow, without the Blank style, again red before black. Index 3
            // is therefore the 6 x 4 in. Danger sticker with red text, and index 8 is the first
            // 4.5x4.5in. entry.
            return new List<Sticker> {
            new Sticker("6 x 4 in.", "Warning (Orange)", "Red"),
            new Sticker("6 x 4 in.", "Warning (White)", "Red"),
            new Sticker("6 x 4 in.", "Blank", "Red"),
            new Sticker("6 x 4 in.", "Danger", "Red"),
            new Sticker("6 x 4 in.", "Warning (Orange)", "Black"),
            new Sticker("6 x 4 in.", "Warning (White)", "Black"),
            new Sticker("6 x 4 in.", "Blank", "Black"),
            new Sticker("6 x 4 in.", "Danger", "Black"),
            new Sticker("4.5x4.5in.", "Warning (Orange)", "Red"),
            new Sticker("4.5x4.5in.", "Warning (White)", "Red"),
            new Sticker("4.5x4.5in.", "Danger", "Red"),
            new Sticker("4.5x4.5in.", "Warning (Orange)", "Black"),
            new Sticker("4.5x4.5in.", "Warning (White)", "Black"),
            new Sticker("4.5x4.5in.", "Danger", "Black")
            };
        }


        /// <summary>
        /// The label languages, spelled as GetDefaultLabelTermsArray spells them.
        /// </summary>
        public static readonly string[] LabelLanguages = { "English", "Français", "Español", "Português", "简体中文", "Українська", "Русский", "Nederlands", "Deutch", "Italiano" };

        /// <summary>
        /// Maps a language name to its default term array by exact, case-sensitive comparison
        /// against the spellings kept in LabelLanguages. A name that matches none of the nine
        /// tested names falls through to English, and so do "English" itself, null, an empty string
        /// and a different capitalisation. The method therefore always returns one of the ten
        /// arrays and never returns null.
        /// </summary>
        public static string[] GetDefaultLabelTermsArray(string language)
        {
            string[] terms;

            // The German branch compares against "Deutch", exactly as LabelLanguages spells it.
            // Changing only one of the two spellings would quietly send German to the English
            // fallback, with no error raised.
            if (language == "Français") terms = GetFrenchTermsArray();
            else if (language == "Español") terms = GetSpanishTermsArray();
            else if (language == "Português") terms = GetPortugueseTermsArray();
            else if (language == "简体中文") terms = GetChineseTermsArray();
            else if (language == "Українська") terms = GetUkrainianTermsArray();
            else if (language == "Русский") terms = GetRussianTermsArray();
            else if (language == "Nederlands") terms = GetDutchTermsArray();
            else if (language == "Deutch") terms = GetGermanTermsArray();
            else if (language == "Italiano") terms = GetItalianTermsArray();
            else terms = GetEnglishTermsArray();

            // The chosen builder has just created this array, so the caller owns it and may
            // overwrite slots, as GetLabelTermsArray does.
            return terms;
        }


        /// <summary>
        /// Builds the label text for one language: the built-in defaults, with the PPE slots
        /// replaced by whatever ppeDB returns for that language. The same language string is passed
        /// both to the default lookup and to ppeDB, so one spelling selects both the defaults and
        /// the stored categories.
        /// </summary>
        public static string[] GetLabelTermsArray(string language)
        {            
            // Works on a freshly built array, so the overwrites below never reach other callers or
            // later calls of any term method.
            string[] terms = GetDefaultLabelTermsArray(language);

            // Entry i of the returned array replaces default slot 25 + i: entry 0 lands on the
            // first PPE description and entry 5 on slot 30. If ppeDB returns null, reading Length
            // below throws NullReferenceException.
            string[] ppeCategories = ppeDB.GetAllCategoriesPPEforLanguage(language);
            // The loop is bounded by the returned length, not by six. If fewer than six entries
            // come back, the remaining PPE slots keep their defaults. Entries 6 to 19 overwrite
            // slots 31 to 44 (mm, equipment classes, grounding words, units and headings). A 21st
            // entry targets slot 45, past the end, and throws IndexOutOfRangeException.
            for (int i = 0; i < ppeCategories.Length; i++)
            {
                // For "Français", a stored entry at position 2 replaces slot 27, the default text
                // that begins "Chemise et pantalons AR ou combinaison AR, cagoule AR".
                terms[25 + i] = ppeCategories[i];
            }

            return terms;
        }


        /// <summary>
        /// Returns the six default PPE description texts in English, read from slots 25 to 30 of
        /// the English array. No language setting or ppeDB content changes the result, and each
        /// call returns a new six-element array.
        /// </summary>
        public static string[] GetDefaultPPEArray()
        {
            string[] englishTermsList = GetEnglishTermsArray();
            string[] ppeCategories = new string[6];
            // Position i of the result holds English slot 25 + i. Position 0 is the untreated
            // natural-fiber clothing text, and position 5 is "DO NO WORK WHEN ENERGIZED".
            for (int i = 0; i < 6; i++) ppeCategories[i] = englishTermsList[25 + i];
            return ppeCategories;
        }

        /// <summary>
        /// Returns one default PPE description for a language: category 0 to 5 maps to term slot 25
        /// to 30. It does not consult ppeDB, so it gives the built-in text even where
        /// GetLabelTermsArray would show a stored replacement. Any other category, negative or
        /// above 5, yields "n/a" instead of throwing.
        /// </summary>
        public static string GetDefaultPPE(string language, int category)
        {
            string defaultPPEStr;
            // The whole 45-slot array is rebuilt on every call even though one entry is read, so
            // asking for all six categories in a loop builds six arrays.
            string[] termsList = GetDefaultLabelTermsArray(language);

            // For example, "Español" with category 4 selects slot 29, the text that begins "Mono
            // RF por encima" and mentions RF(40). Category 6 or -1 reaches the default branch.
            switch (category)
            {
                // Each case reads slot 25 plus the case number; for "Italiano", case 0 gives the
                // natural-fiber text that begins "Maglietta maniche lunghe".
                case 0:
                    defaultPPEStr = termsList[25];
                    break;
                case 1:
                    defaultPPEStr = termsList[26];
                    break;
                case 2:
                    defaultPPEStr = termsList[27];
                    break;
                case 3:
                    defaultPPEStr = termsList[28];
                    break;
                case 4:
                    defaultPPEStr = termsList[29];
                    break;
                // Slot 30 holds a warning or a referral rather than a clothing list: "DO NO WORK
                // WHEN ENERGIZED" in English, and advice to consult the equipment maker in French.
                case 5:
                    defaultPPEStr = termsList[30];
                    break;
                default:
                    // This fallback is a fixed literal, not a translated term, so it reads the
                    // same in every language.
                    defaultPPEStr = "n/a";
                    break;
            }
            return defaultPPEStr;
        }



        /// <summary>
        /// Default French terms in the shared layout. Slots 0 and 1 are the warning and danger
        /// headings. Slots 2 to 24 hold hazard banners, field captions and the inch unit word.
        /// Slots 25 to 30 hold the PPE category texts. Slots 31 to 44 hold units, equipment
        /// classes, grounding words and closing headings. Slot 30 advises consulting the
        /// protective-equipment maker, while English slot 30 forbids energized work.
        /// </summary>
        public static string[] GetFrenchTermsArray()
        {
            // Slots 12 to 14 hold the limited, restricted and prohibited approach captions, and
            // slot 18 the inch word. Inserting or removing any entry shifts every later slot and
            // breaks the fixed indices 25 to 30 that the PPE methods read.
            string[] termsList = {    "Attention", 
                                      "Danger", 
                                      "Dangers de chocs et de flash d'arcs", 
                                      "Équipement de protection individuelle requis", 
                                      "Type d'équipement", 
                                      "Risque de choc", 
                                      "Courant de faute disponible", 
                                      "Distance de travail (DT)",  
                                      "Énergie incidente à la DT", 
                                      "Périmètre de sécurité (PS)", 
                                      "Énergie incidente au PS", 
                                      "Niveau de risque", 
                                      "Limite permise", 
                                      "Accès restreint", 
                                      "Accès interdit", 
                                      "Nom de l’équipement", 
                                      "Date de création", 
                                      "Éviter contact", 
                                      "pouce",
                                      "Distance de travail",
                                      "2 sec ou plus",
                                      "Perimetre de securite",
                                      "de l'Énergie incidente",
                                      "Énergie incidente à distance de travail",
                                      "Risque de choc si le couvercle est enlevé",
                                      "Fibre Naturelle (coton/laine) chemise à manches longues & pantalons avec un poids de 160g/m2 ou plus, lunettes de sécurité, bouche-oreilles, gants de cuir.",
                                      "Chemise et pantalons AR ou combinaison AR, visiére AR, veste AR, lunettes de sécurité, casque, bouche-oreilles, gants de cuir, souliers de sécurité en cuir.",
                                      "Chemise et pantalons AR ou combinaison AR, cagoule AR, veste AR, lunettes de sécurité, casque, bouche-oreilles, gants de cuir, souliers de sécurité en cuir.",
                                      "Combinaison AR sur chemise et pantalons AR, combinaison AR, cagoule AR, lunettes de sécurité, casque, bouche-oreilles, gants AR, souliers de sécurité en cuir.",
                                      "Habit de protection AR sur combinaison AR sur chemise et pantalons AR, cagoule AR, lunettes de sécurité, casque, bouche-oreilles, gants AR, souliers de sécurité en cuir.",
                                      "Consulter le Fabricant des Équipements de Protection",
                                      "mm",
                                      "Appareillage",
                                      "CCM et panneaux",
                                      "A l'Air libre",
                                      "Cable",
                                      "mis a la terre",
                                      "non mis a la terre",
                                      "V AC",
                                      "kA",
                                      "cal/cm^2",
                                      "J/cm^2",
                                      "Dangereux",
                                      "Equipement de protection individuelle recommandé",
                                      "Niveau"
                                  };
            return termsList;
        }


        /// <summary>
        /// Default Spanish terms in the shared layout. The PPE texts in slots 26 to 29 name their
        /// protection levels in parentheses, RF(4), RF(8), RF(25) and RF(40), and slot 30 advises
        /// consulting the protective-equipment maker.
        /// </summary>
        public static string[] GetSpanishTermsArray()
        {
            // Slots 7 to 10 introduce and reuse the abbreviations DT and LP. Slots 38 to 41 keep
            // "V AC", "kA", "cal/cm^2" and "J/cm^2" untranslated, so those four slots match the
            // English array.
            string[] termsList = {    "Advertencia", 
                                      "Peligro", 
                                      "Peligro de Descarga y Arco Eléctrico", 
                                      "Equipo de Protección Personal Requerido", 
            			      "Tipo de Equipo", 
                                      "Voltaje de Riesgo de Desgarga", 
                                      "Corriente de Defecto Disponible", 
                                      "Distancia de Trabajo (DT)", 
                                      "Energía Incidente en la DT", 
                                      "Limite de Protección (LP)", 
                                      "Energía Incidente en LP", 
                                      "Nivel del Riesgo", 
                                      "Area de Acercamiento Limitado", 
                                      "Limite de Acercamiento Restringido", 
                                      "Limite de Acercamiento Prohibido", 
                                      "Nombre del Equipo", 
                                      "Fecha de Creación", 
                                      "Evite el Contacto", 
                                      "pulgadas",
                                      "Distancia de Trabajo",
                                      "2 sec o más",
                                      "Limite de Protección",
                                      "de la Energía Incidente",
                                      "Energía Incidente en Distancia de Trabajo",
                                      "Voltaje de Riesgo de Desgarga si se Retira la Tapa",
                                      "Camiseta de manga larga y pantalones de fibras naturales on un peso de 160g/m2 o más, gafas de seguridad, tapones auditivos, guantes aislantes de cuero.",
                                      "Camiseta de manga larga y pantalones RF(4), casco con pantalla facial RF(4), chaqueta RF(4), gafas de seguridad, tapones auditivos, guantes aislantes de cuero, calzado de cuero.",
                                      "Camiseta de manga larga y pantalones RF(8), capucha con pantalla facial RF(8), chaqueta RF(8), gafas de seguridad, tapones auditivos, guantes aislantes de cuero, guantes de cuero, calzado de piel.",
                                      "Mono RF por encima de camiseta de manga larga y pantalones RF(25), capucha RF(25), gafas de seguridad, tapones auditivos, guantes RF(25), calzado de cuero.",
                                      "Mono RF por encima de camiseta de manga larga y pantalones RF(40), capucha RF(40), gafas de seguridad, tapones auditivos, guantes RF(40), calzado de cuero.",
                                      "Consulte al Fabricante de Equipos de Protección",
                                      "mm",
                                      "Interruptor",
                                      "Armario Electrico",
                                      "Aire Libre",
                                      "Cable",
                                      "conectado a tierra",
                                      "disconectado a tierra",
                                      "V AC",
                                      "kA",
                                      "cal/cm^2",
                                      "J/cm^2",
                                      "Peligroso",
                                      "Equipo de Protección Individual Recomendado",
                                      "Nivel"
                                  };
            return termsList;
        }




        /// <summary>
        /// Default Portuguese terms in the shared layout. Slot 30, written in capitals, advises
        /// consulting the PPE maker, and slots 36 and 37 hold single words for grounded and
        /// ungrounded.
        /// </summary>
        public static string[] GetPortugueseTermsArray()
        {
            // Slots 7 and 8 use DT for working distance, the same abbreviation as the French and
            // Spanish arrays. Slots 9 and 10 introduce and reuse FAE for the arc flash boundary.
            // Slots 38 to 41 keep the English unit strings.
            string[] termsList = {    "Aviso", 
                                      "Perigo", 
                                      "Risco de Choque Elétrico e Arco Elétrico", 
                                      "Requerido EPI Adequado Para Eletricidade", 
                                      "Classe do Equipamento", 
                                      "Perigo de Choque Elétrico", 
                                      "Corrente de Falha Disponível", 
                                      "Distância de Trabalho (DT)", 
                                      "Energia Incidente na DT", 
                                      "Fronteira do Arco Elétrico (FAE)", 
                                      "Energia Incidente na FAE", 
                                      "Categoria de Risco", 
                                      "Perímetro de Aproximação Limitada", 
                                      "Perímetro de Aproximação Restrita", 
                                      "Perímetro de Aproximação Proibida", 
                                      "Nome do aparelho", 
                                      "Data de Criação", 
                                      "Evite Contato", 
                                      "polegadas",
                                      "Distância de Trabalho",
                                      "2 sec ou mais",
                                      "Fronteira de Arco Elétrico",
                                      "Exposição",
                                      "Energia Incidente na Distância de Trabalho",
                                      "Perigo de Choque Elétrico Quando a Cobertura é Removida",
                                      "Blusa de Mangas Compridas e Calça de Fibra Natural com um Peso 160g/m2 ou Mais, Óculos de Segurança, protet. auricular plug e luvas classe-V de couro.",
                                      "Blusa e calças compridas para proteção contra arco elétrico, Óculos de Segurança, Óculos de Segurança, auricular plug, capacete, luva classe-V de couro, sapatos de seg. de couro.",
                                      "Blusa e calça p/ proteç. contra arco elétr., viseira facial, capacete, Óculos de Segurança, protet. auricular plug,  luvas classe V e de couro e sapatos de seg. de couro.",
                                      "Macacão e capuz p/ proteç. contra arco elétr. (AE) sobre blusa e calça p/ proteç. contra AE, Óculos de Segurança, protet. auricular plug, luvas AE e sapatos de seg. de couro.",
                                      "Vestimenta e capuz de prot. contra arco elétr. (AE) sobre macacão p/ proteç. contra AE sobre blusa e calça p/ proteç. contra AE, protet. auricular plug, luvas AR e sapatos de seg. de couro.",
                                      "CONSULTE O FABRICANTE DO EPI",
                                      "mm",
                                      "Interruptor",
                                      "Painel Elétrico",
                                      "Espaço Aberto",
                                      "Cabo",
                                      "fundamentado",
                                      "infundado",
                                      "V AC",
                                      "kA",
                                      "cal/cm^2",
                                      "J/cm^2",
                                      "Perigoso",
                                      "Equipamento de Proteção Individual Recomendado",
                                      "Nível"
                                  };
            return termsList;
        }


        /// <summary>
        /// Default Simplified Chinese terms in the shared layout. Slots 38 and 39 hold translated
        /// words for volts and kiloamperes, and slots 40 and 41 are written "cal/cm2" and "J/cm2",
        /// without the caret used by the other arrays.
        /// </summary>
        public static string[] GetChineseTermsArray()
        {
            // Slots 7 and 19 hold the same working-distance text, and slots 9 and 21 the same
            // boundary text. They are still separate slots, so both must stay in place even when
            // identical, or every later slot would shift.
            string[] termsList = {    "警告",
                                      "危险", 
                                      "电弧闪光和电击危害", 
                                      "需要合适的电气个人防护设备", 
                      		      "设备级别", 
                                      "当保护物被移除后，电压电击危害", 
                                      "三相短路电流", 
                                      "工作距离", 
                                      "工作距离的入射能量", 
                                      "电弧闪光边界", 
                                      "电弧闪光边界的入射能量", 
                                      "危害危险类别", 
                                      "有限接近的边界", 
                                      "限制接近的边界", 
                                      "禁止接近的边界", 
                                      "设备名称", 
                                      "创建日期", 
                                      "避免接触", 
                                      "英寸",
                                      "工作距离",
                                      "2秒或更长",
                                      "电弧闪光边界",
                                      "暴露的入射能量",
                                      "入射能量",
                                      "当保护物被移除后，电压电击危害",
                                      "天然纤维制作的长袖衣裤，安全眼镜，安全帽，线电压等级手套",
                                      "防电火花衣裤，安全眼镜，安全帽，线",
                                      "防电火花衣裤，面罩，安全帽，耳塞，线电压等级皮手套，皮制工作鞋",
                                      "外穿防电火花罩衣；内穿防火衣裤，耳塞，线电压等级皮手套，皮制工作鞋",
                                      "最外电弧闪光套装；外穿防电火花罩衣；内穿防火衣裤，耳塞，线电压等级皮手套，皮制工作鞋",
                                      "咨询个人防护设备制造商",
                                      "毫米",
                                      "开关设备",
                                      "电机控制器和面板",
                                      "户外",
                                      "电缆",
                                      "已接地",
                                      "未接地",
                                      "伏",
                                      "千安",
                                      "cal/cm2",
                                      "J/cm2",
                                      "危险的",
                                      "推荐的个人防护设备",
                                      "类别"
                                  };
            return termsList;
        }

        /// <summary>
        /// Default Ukrainian terms in the shared layout. Slot 6 names the three-phase short-circuit
        /// current, slot 30 advises consulting the PPE maker in capitals, and slots 38, 40 and 41
        /// use Cyrillic unit words.
        /// </summary>
        public static string[] GetUkrainianTermsArray()
        {
            // Slots 31 to 44 sit together on the final line of the initializer. When editing
            // there, the fixed order must hold: mm, four equipment classes, grounded, ungrounded,
            // four units, dangerous, recommended-PPE heading and level.
            string[] termsList = {    "Увага", 
                                      "Небезпека", 
                                      "Ураження електричною дугою та електрошоком", 
                                      "Вимагаються належні засоби індивідуального захисту", 
                                      "Обладнання класу", 
                                      "Небезпека електрошоку", 
                                      "Струм 3-фазного короткого замикання", 
                                      "Робоча відстань", 
                                      "Експозиція на робочій відстані", 
                                      "Межа електричної дуги", 
                                      "Експозиція на межі електричної дуги", 
                                      "Рівень небезпеки", 
                                      "Межа безпечного доступу", 
                                      "Межа обмеженого доступу", 
                                      "Межа забороненого доступу", 
                                      "Назва обладнання", 
                                      "Дата створення", 
                                      "Уникайте контакту", 
                                      "дюймів",
                                      "Робоча відстань",
                                      "2 або більше секунд",
                                      "Межа електричної дуги",
                                      "енергії експозиції",
                                      "Енергія експозиції на робочій відстані",
                                      "Небезпека електрошоку при відчиненому обладнанні",
                                      "Сорочка на довгий рукав і штани з природніх волокон вагою 160g/m2 або більше, захисні окуляри, вставки у вушні канали, робочі шкіряні рукавиці.",
                                      "Дугостійкі (ДС) сорочка на довгий рукав і штани, ДС захиснe забрало і куртка, захисні окуляри, вставки у вушні канали, каска, робочі шкіряні рукавиці i черевики.",
                                      "Дугостійкі (ДС) сорочка на довгий рукав і штани, ДС захиснe забрало і куртка, захисні окуляри, каска, вставки у вушні канали, робочі шкіряні рукавиці i черевики.",
                                      "Дугостійкий (ДС) комбінезон поверх ДС сорочки на довгий рукав і ДС штанів, ДС ковпак, захисні окуляри, каска, вставки у вушні канали, ДС захисні рукавиці, шкіряні черевики.",
                                      "Дугостійкий (ДС) костюм поверх ДС комбінезон поверх ДС сорочки на довгий рукав і ДС штанів, ДС ковпак, захисні окуляри, каска, вставки у вушні канали, ДС захисні рукавиці, шкіряні черевики.",
                                      "ПОРАДЬТЕСЯ З ВИРОБНИКОМ ЗАСОБІВ ІНДИВІДУАЛЬНОГО ЗАХИСТУ",
                                      "мм", "перемикач", "ЦКД та панелі", "вільна дуга", "кабель", "заземлений", "незаземлений", "Вольт", "kA", "кал/см^2", "дж/см^2", "Небезпечно", "Рекомендовані засоби індивідуального захисту", "Рівень"
                                  };
            return termsList;
        }

        /// <summary>
        /// Default English terms, also the fallback for any unrecognised language name;
        /// GetDefaultPPEArray reads its slots 25 to 30 directly. Slot 30 tells workers not to work
        /// energized instead of pointing to a manufacturer.
        /// </summary>
        public static string[] GetEnglishTermsArray()
        {
            // Slot 25 states fabric weight in oz/yd^2, where several translations use 160g/m2.
            // Slots 11 and 43 both describe a site-specific level of PPE, the second spelled out
            // with the abbreviation, and slot 44 is the bare word "Level".
            string[] termsList = {    
                                      "Warning", 
                                      "Danger", 
                                      "Arc Flash and Shock Hazard Present", 
                                      "Appropriate Electrical PPE Required", 
                                      "Equipment Class", 
                                      "Shock Hazard - Cover Removed", 
                                      "Available 3Ph Fault Current", 
                                      "Working Distance",
                                      "Incident Energy at Working Distance",
                                      "Arc Flash Boundary (AFB)",
                                      "Incident Energy at AFB", 
                                      "Site-specific Level of PPE", 
                                      "Limited Approach Boundary", 
                                      "Restricted Approach Boundary", 
                                      "Prohibited Approach Boundary", 
                                      "Equipment Name", 
                                      "Date Created", 
                                      "Avoid Contact", 
                                      "inches",
                                      "Working Distance",
                                      "2 sec or more",
                                      "Arc Flash Boundary",
                                      "Incident Energy Exposure Working Distance",
                                      "Incident Energy at Working Distance",
                                      "Shock Hazard When Cover is Removed",
                                      "Untreated natural fiber long sleeve shirt & pants with a fabric weight of at least 4.5 oz/yd^2, safety glasses, ear canal inserts, heavy duty leather gloves.",
                                      "Arc rated (AR) shirt and AR pants or AR coverall, AR face shield, AR jacket, safety glasses, hard hat, ear canal inserts, heavy duty leather gloves, leather footwear.",
                                      "Arc rated (AR) shirt and AR pants or AR coverall, AR flash suit hood, AR jacket, safety glasses, hard hat, ear canal inserts, heavy duty leather gloves, leather footwear.",
                                      "Arc rated (AR) coverall over AR shirt and AR pants, AR flash suit, AR hood, safety glasses, hard hat, ear canal inserts, AR gloves, leather footwear.",
                                      "Multilayer arc rated (AR) flash suit over AR coverall over AR shirt and AR pants, AR flash suit hood, safety glasses, hard hat, ear canal inserts, AR gloves, leather work shoes.",
                                      "DO NO WORK WHEN ENERGIZED",
                                      "mm", 
                                      "Switchgear", 
                                      "MCC & Panels", 
                                      "Open Air", 
                                      "Cable", 
                                      "grounded", 
                                      "ungrounded", 
                                      "V AC", 
                                      "kA", 
                                      "cal/cm^2", 
                                      "J/cm^2", 
                                      "Dangerous", 
                                      "Site-specific Level of Personal Protection Equipment (PPE)", 
                                      "Level"
                                  };
            return termsList;
        }

        /// <summary>
        /// Default Russian terms in the shared layout. Slot 30 forbids work under voltage, as
        /// English, German and Italian slot 30 do. Slots 38, 40 and 41 use Cyrillic unit words
        /// while slot 39 keeps the Latin "kA".
        /// </summary>
        public static string[] GetRussianTermsArray()
        {
            // Slots 7 and 9 introduce the abbreviations РР and ГВД in parentheses, and slots 8 and
            // 10 reuse them. Slots 19 and 21 repeat the two captions without abbreviations.
            string[] termsList = { 
                                      "Внимание", 
                                      "Опасность", 
                                      "Воздействие электрического тока и вспышки дуги", 
                                      "Требуется использование соответствующих СИЗ", 
                                      "Класс оборудования", 
                                      "Опасность электрического шока", 
                                      "Ток 3-фазного короткого замыкания", 
                                      "Рабочее расстояние (РР)", 
                                      "Воздействие вспышки дуги на РР", 
                                      "Граница вспышки дуги (ГВД)", 
                                      "Воздействие вспышки дуги на ГВД", 
                                      "Уровень опасности", 
                                      "Граница приближения", 
                                      "Предельная граница приближения", 
                                      "Запрещенная граница приближения", 
                                      "Наименование", 
                                      "Дата создания", 
                                      "не прикасаться", 
                                      "дюймов",
                                      "Рабочее расстояние",
                                      "2 сек или более",
                                      "Граница вспышки дуги",
                                      "воздействие вспышки",
                                      "Воздействие вспышки дуги на рабочем расстоянии",
                                      "Опасность электрического шока при открытой крышке",
                                      "Рубашка с длинными рукавами и брюки из натурального волокна весом 160g/m2 и больше, защитные очки, кожаные рабочие перчатки.",
                                      "Рубашка и брюки устойчивые к вспышке дуги (УВД), УВД щиток и куртка, защитные очки, каска, рабочие кожаные рабочие перчатки и ботинки.",
                                      "Рубашка и брюки устойчивые к вспышке дуги (УВД), УВД защитный капюшон и куртка, УВД беруши, защитные очки, каска, кожаные рабочие перчатки и ботинки.",
                                      "Устойчивый к вспышке дуги (УВД) рабочий комбинезон поверх УВД рубашки и брюк, УВД шлём, УВД беруши, защитные очки, каска, УВД перчатки, кожаные рабочие ботинки.",
                                      "Устойчивый к вспышке дуги (УВД) костюм поверх УВД комбинезона поверх УВД рубашки и брюк, УВД капюшон, УВД беруши, защитные очки, каска, УВД перчатки, рабочие ботинки.",
                                      "НЕ РАБОТАТЬ КОГДА ПОД НАПРЯЖЕНИЕМ",
                                      "мм", 
                                      "коммутатор", 
                                      "панель управления", 
                                      "открытый воздух", 
                                      "кабель", 
                                      "заземлено", 
                                      "незаземлено", 
                                      "Вольт", 
                                      "kA", 
                                      "кал/см^2", 
                                      "дж/см^2", 
                                      "Опасно", 
                                      "Рекомендуемые средства индивидуальной защиты", 
                                      "Уровень"
                                  };
            return termsList;
        }

        /// <summary>
        /// Default Dutch terms in the shared layout. Slot 30, in capitals, advises consulting the
        /// PPE maker, and slots 36 and 37 hold "Geaard" and "Niet geaard".
        /// </summary>
        public static string[] GetDutchTermsArray()
        {
            // Slot 7 carries no abbreviation, while slot 9 introduces VG and slot 10 reuses it. As
            // in the Ukrainian array, slots 31 to 44 are packed onto the final line, so count
            // carefully when changing them.
            string[] termsList = {    "Waarschuwing", 
                                      "Gevaar", 
                                      "Vlamboog en elektrocutiegevaar aanwezig", 
                                      "Aangepaste elektrische PBM's noodzakelijk", 
                                      "Materiaal klasse", 
                                      "Elektrocutiegevaar", 
                                      "Beschikbare 3 fasige foutstroom", 
                                      "Werkafstand", 
                                      "Vlamboogenergie op werkafstand", 
                                      "Vlambooggrens (VG)", 
                                      "Energie ter hoogte van de VG", 
                                      "Gevaar categorieën", 
                                      "Gelimiteerde toegangszone", 
                                      "Beperkte toegangszone", 
                                      "Verboden toegangszone", 
                                      "Materiaal naam", 
                                      "Datum aangemaakt", 
                                      "Vermijd contact", 
                                      "duim",
                                      "Werkafstand",
                                      "2 sec. of meer",
                                      "Vlambooggrens",
                                      "Blootgestelde vlamboogenergie",
                                      "Vlamboogenergie op Werkafstand",
                                      "Elektrocutiegevaar als de bescherming is verwijderd",
                                      "Shirt met lange mouwen en broek uit natuurlijke vezels met een gewicht van 160g/m2 of meer, veiligheidsbril, gehoorbescherming, geïsoleerde handschoenen.",
                                      "Vlamboog bestendig shirt en broek, veiligheidsbril, gehoorbescherming, geïsoleerde lederen handschoenen, lederen veiligheidsschoenen.",
                                      "Vlamboog bestendig (VB) shirt en broek, VB hoofdkap, gelaatsscherm, veiligheidshelm, gehoorbescherming, lederen handschoenen, lederen veiligheidsschoenen.",
                                      "Vlamboog bestendige (VB) overal over VB shirt en broek, VB hoofdkap, veiligheidsbril, gehoorbescherming, VB handschoenen, lederen veiligheidsschoenen.",
                                      "Vlamboog bestendig (VB) pak over VB overal over VB shirt en broek, VB hoofdkap, veiligheidsbril, gehoorbescherming, VB handschoenen, lederen veiligheidsschoenen.",
                                      "RAADPLEEG PBM FABRIKANT",
                                      "mm", "Schakelapparatuur", "Motorcontrole panelen", "Open lucht", "Kabel", "Geaard", "Niet geaard", "V AC", "kA ", "cal/cm^2", "J/cm^2", "Gevaarlijk", "Aanbevolen persoonlijke beschermingsmiddelen", "Niveau"
                                  };
            return termsList;
        }

        /// <summary>
        /// Default German terms, selected only by the name "Deutch". Slot 30 forbids working on
        /// live equipment, and slot 16 is the single word "Datum" for the creation-date caption.
        /// </summary>
        public static string[] GetGermanTermsArray()
        {
            // Slots 7 and 9 introduce the abbreviations AA and LBG, and slots 8 and 10 reuse them.
            // Slots 25 to 30 are the texts that GetDefaultPPE returns for categories 0 to 5 in
            // this language.
            string[] termsList = {    "Warnung", 
                                      "Gefahr", 
                                      "Lichtbogenüberschlag und Stromschlaggefahr", 
                                      "Geeignete Elektrische Schutzausrüstung erforderlich", 
                                      "Geräteklasse", 
                                      "Spannung Stromschlaggefahr", 
                                      "Verfügbar 3-Phasen Kurzschlussstrom ", 
                                      "Arbeitsabstand (AA)", 
                                      "Einfallenden Energie beim AA ", 
                                      "Lichtbogenüberschlagsgrenze (LBG)", 
                                      "Einfallenden Energie bei LBG", 
                                      "Gefahrklasse", 
                                      "Begrenzte Zugangsgrenze", 
                                      "Eingeschränkte Zugangsgrenze", 
                                      "Verbotene Zugangsgrenze", 
                                      "Gerätenamen", 
                                      "Datum", 
                                      "Kontakt vermeiden", 
                                      "Zoll",
                                      "Arbeitsabstand",
                                      "2 s oder mehr",
                                      "Lichtbogenüberschlagsgrenze",
                                      "Energie Aussetzung",
                                      "Einfallenden Energie Aussetzung bei Arbeitsabstand",
                                      "Spannung Stromschlaggefahr, bei entfernter Abdeckung",
                                      "Naturfaser-Langarm-Shirt und Hose mit einem Gewicht von 160g/m2 und mehr, Schutzbrille, gehörgang Einsätze, nennbelastbare Handschuhe.",
                                      "Lichtbogen-beständiges (LB) Hemd und Hose, Schutzbrille, Schutzhelm, Gehörgang Einsätze, nennbelastbare Handschuhe, Leder-Arbeitsschuhe.",
                                      "Lichtbogen-beständiges (LB) Hemd und Hose, LB Gesichtsschutz, Schutzhelm, Gehörgang Einsätze, nennbelastbare Leder-Handschuhe, Leder-Arbeitsschuhe.",
                                      "Lichtbogen-beständiges (LB) Overall mit LB Kapuze über LB Hemd und Hose, Schutzhelm, Gehörgang Einsätze, LB Handschuhe, Leder-Arbeitsschuhe.",
                                      "Lichtbogen-beständiges (LB) Anzug mit LB Kapuze über LB Overall über LB Hemd und Hose, Schutzhelm, Gehörgang Einsätze, LB Handschuhe, Leder-Arbeitsschuhe.",
                                      "ARBEITEN SIE NICHT WENN SPANNUNGSFÜHREND",
                                      "mm", 
                                      "Schaltanlage", 
                                      "MCC-Abgangsfeld", 
                                      "Freiluft", 
                                      "Kabel", 
                                      "geerdet", 
                                      "nicht geerdet", 
                                      "V AC", 
                                      "kA", 
                                      "cal/cm^2", 
                                      "J/cm^2", 
                                      "Gefährlich", 
                                      "Empfohlene persönliche Schutzausrüstung", 
                                      "Ebene"
                                  };
            return termsList;
        }

        /// <summary>
        /// Default Italian terms in the shared layout. Slot 30 forbids working while energized, and
        /// slots 7 to 10 introduce and reuse the abbreviations DL and LAE.
        /// </summary>
        public static string[] GetItalianTermsArray()
        {
            // Slots 36 and 37 are written as phrases, "con messa a terra" and "senza messa a
            // terra", longer than most languages' single words in those slots. Slots 38 to 41 keep
            // the English unit strings.
            string[] termsList = {    "Avvertimento", 
                                      "Pericolo", 
                                      "Arco Elettrico e Pericolo Scossa", 
                                      "Richiesti Appositi Dispositivi Elettrici DPI", 
                                      "Classe dei Apparato", 
                                      "Pericolo Scossa Elettrica", 
                                      "Disponibile Corrente di Corto Circuito", 
                                      "Distanza di Lavoro (DL)", 
                                      "Energia Incidente sulla DL", 
                                      "Limite Arco Elettrico (LAE)", 
                                      "Energia Incidente sull'LAE", 
                                      "Livello di Pericolo", 
                                      "Limite Avvicinamento Limitato", 
                                      "Limite Avvicinamento Ristretto", 
                                      "Limite Avvicinamento Proibito", 
                                      "Nome di Apparato", 
                                      "Data di Creazione", 
                                      "Evitare Contatto", 
                                      "pollici",
                                      "Distanza di Lavoro",
                                      "2 o più secondi",
                                      "Limite Arco Elettrico",
                                      "Esposizione all Energia",
                                      "Esposizione all Energia Incidente su Distanza di Lavoro",
                                      "Pericolo Scossa Elettrica Quando Si Rimuove La Copertura",
                                      "Maglietta maniche lunghe e pantaloni in fibra naturale con un peso di 160g/m2 e più, occhiali di sicurezza, inserimento canale uditivo, guanti isolanti.",
                                      "Maglietta e pantaloni resistente al arco elettrico, visiera, occhiali di sicurezza, elmetto, inserimento canale uditivo, guanti isolanti, scarpe da lavoro in pelle.",
                                      "Maglietta e pantaloni resistente al arco elettrico (RAE), cappuccio RAE, occhiali di sicurezza, elmetto, inserimento canale uditivo, guanti isolanti e in pelle, scarpe da lavoro in pelle.",
                                      "Tuta da lavoro resistente al arco elettrico (RAE) sopra la maglietta e i pantaloni RAE, cappuccio RAE, elmetto, inserimento canale uditivo, guanti RAE, scarpe da lavoro in pelle.",
                                      "Indumenti resistente al arco elettrico (RAE) sopra la tuta da lavoro RAE sopra la maglietta e i pantaloni RAE, cappuccio RAE, elmetto, inserimento canale uditivo, guanti RAE, scarpe da lavoro in pelle.",
                                      "NON LAVORARE SE ALIMENTATO DA ENERGIA",
                                      "mm",
                                      "Interrutore",
                                      "RM e Pannelli",
                                      "Aria Aperta",
                                      "Cavo",
                                      "con messa a terra",
                                      "senza messa a terra",
                                      "V AC",
                                      "kA",
                                      "cal/cm^2",
                                      "J/cm^2",
                                      "Pericoloso",
                                      "Dispositivi di Protezione Raccomandata",
                                      "Livello"
                                  };
            return termsList;
        }
    }
}
