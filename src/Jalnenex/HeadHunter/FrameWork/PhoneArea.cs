/*
 * Holds a fixed, in-memory table of telephone areas and looks up their names by Id. Each entry
 * pairs an Id with a country calling code and a Chinese display name. The table is built once,
 * when the type is first used, and is read through the static Collection array. Lookups scan the
 * array in its declared order and compare Ids as strings, so callers pass Ids as text such as "7".
 * An Id that matches no entry gives an empty string.
 */
using System.Linq;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// Each instance is a plain record of three public string fields. It has no validation and no
    /// equality override, so two entries holding the same values are still distinct objects and
    /// compare by reference.
    /// </summary>
    public class PhoneArea
    {
        /// <summary>
        /// The array keeps its declared order, which is not sorted by Id, code or name: Ids 1 to 20
        /// come first, then 36, 21, 91 and 96, and Ids such as 23, 24, 31 and 57 are skipped.
        /// readonly fixes only the array reference. Any caller can still replace its elements or
        /// change their fields, and every later lookup sees the change.
        /// </summary>
        public static readonly PhoneArea[] Collection = new[]
                         {             
                             new PhoneArea("1", "86", "中国大陆"),
                             new PhoneArea("2", "852", "香港"),
                             new PhoneArea("3", "853", "澳门"),
                             new PhoneArea("4", "886", "台湾"),
                             new PhoneArea("5", "82", "韩国"),
                             new PhoneArea("6", "81", "日本"),
                             new PhoneArea("7", "1", "美国"),
                             new PhoneArea("8", "1", "加拿大"),
                             new PhoneArea("9", "44", "英国"),
                             new PhoneArea("10", "65", "新加坡"),
                             new PhoneArea("11", "60", "马来西亚"),
                             new PhoneArea("12", "66", "泰国"),
                             new PhoneArea("13", "84", "越南"),
                             new PhoneArea("14", "63", "菲律宾"),
                             new PhoneArea("15", "62", "印度尼西亚"),
                             new PhoneArea("16", "39", "意大利"),
                             new PhoneArea("17", "7", "俄罗斯"),
                             new PhoneArea("18", "64", "新西兰"),
                             new PhoneArea("19", "31", "荷兰"),
                             new PhoneArea("20", "46", "瑞典"),
                             new PhoneArea("36", "61", "澳大利亚"),
                             new PhoneArea("21", "380", "乌克兰"),
                             new PhoneArea("91", "33", "法国"),
                             new PhoneArea("96", "49", "德国"),
                             new PhoneArea("22", "93", "阿富汗"),
                             new PhoneArea("25", "355", "阿尔巴尼亚"),
                             new PhoneArea("26", "213", "阿尔及利亚"),
                             new PhoneArea("27", "1684", "东萨摩亚(美)"),
                             new PhoneArea("28", "376", "安道尔"),
                             new PhoneArea("29", "244", "安哥拉"),
                             new PhoneArea("30", "1264", "安圭拉岛(英)"),
                             new PhoneArea("32", "1268", "安提瓜和巴布达"),
                             new PhoneArea("33", "54", "阿根廷"),
                             new PhoneArea("34", "374", "亚美尼亚"),
                             new PhoneArea("35", "297", "阿鲁巴岛"),
                             new PhoneArea("37", "43", "奥地利"),
                             new PhoneArea("38", "994", "阿塞拜疆"),
                             new PhoneArea("39", "973", "巴林"),
                             new PhoneArea("41", "880", "孟加拉国"),
                             new PhoneArea("42", "1246", "巴巴多斯"),
                             new PhoneArea("43", "375", "白俄罗斯"),
                             new PhoneArea("44", "32", "比利时"),
                             new PhoneArea("45", "501", "伯利兹"),
                             new PhoneArea("46", "229", "贝宁"),
                             new PhoneArea("47", "1441", "百慕大群岛(英)"),
                             new PhoneArea("48", "975", "不丹"),
                             new PhoneArea("49", "591", "玻利维亚"),
                             new PhoneArea("50", "387", "波斯尼亚和黑塞哥维那"),
                             new PhoneArea("51", "267", "博茨瓦纳"),
                             new PhoneArea("52", "55", "巴西"),
                             new PhoneArea("53", "359", "保加利亚"),
                             new PhoneArea("54", "226", "布基纳法索"),
                             new PhoneArea("55", "257", "布隆迪"),
                             new PhoneArea("56", "237", "喀麦隆"),
                             new PhoneArea("58", "238", "佛得角"),
                             new PhoneArea("59", "1345", "开曼群岛(英)"),
                             new PhoneArea("60", "236", "中非"),
                             new PhoneArea("61", "235", "乍得"),
                             new PhoneArea("62", "56", "智利"),
                             new PhoneArea("63", "61", "圣诞岛"),
                             new PhoneArea("64", "61", "科科斯岛"),
                             new PhoneArea("65", "57", "哥伦比亚"),
                             new PhoneArea("66", "269", "科摩罗"),
                             new PhoneArea("67", "242", "刚果"),
                             new PhoneArea("68", "682", "科克群岛(新)"),
                             new PhoneArea("69", "506", "哥斯达黎加"),
                             new PhoneArea("70", "385", "克罗地亚"),
                             new PhoneArea("71", "53", "古巴"),
                             new PhoneArea("72", "357", "塞浦路斯"),
                             new PhoneArea("73", "420", "捷克"),
                             new PhoneArea("75", "45", "丹麦"),
                             new PhoneArea("77", "253", "吉布提"),
                             new PhoneArea("78", "1767", "多米尼克国"),
                             new PhoneArea("79", "1809", "多米尼加共和国"),
                             new PhoneArea("80", "593", "厄瓜多尔"),
                             new PhoneArea("81", "20", "埃及"),
                             new PhoneArea("82", "503", "萨尔瓦多"),
                             new PhoneArea("83", "240", "赤道几内亚"),
                             new PhoneArea("84", "291", "厄立特里亚"),
                             new PhoneArea("85", "372", "爱沙尼亚"),
                             new PhoneArea("86", "251", "埃塞俄比亚"),
                             new PhoneArea("87", "500", "福克兰群岛"),
                             new PhoneArea("88", "298", "法罗群岛(丹)"),
                             new PhoneArea("89", "679", "斐济"),
                             new PhoneArea("90", "358", "芬兰"),
                             new PhoneArea("92", "689", "法属波里尼西亚"),
                             new PhoneArea("93", "241", "加蓬"),
                             new PhoneArea("94", "220", "冈比亚"),
                             new PhoneArea("95", "995", "格鲁吉亚"),
                             new PhoneArea("97", "233", "加纳"),
                             new PhoneArea("98", "350", "直布罗陀(英)"),
                             new PhoneArea("99", "30", "希腊"),
                             new PhoneArea("100", "299", "格陵兰岛"),
                             new PhoneArea("101", "1473", "格林纳达"),
                             new PhoneArea("102", "590", "瓜德罗普岛(法)"),
                             new PhoneArea("103", "1671", "关岛(美)"),
                             new PhoneArea("104", "502", "危地马拉"),
                             new PhoneArea("105", "224", "几内亚"),
                             new PhoneArea("106", "245", "几内亚比绍"),
                             new PhoneArea("108", "592", "圭亚那"),
                             new PhoneArea("109", "509", "海地"),
                             new PhoneArea("110", "504", "洪都拉斯"),
                             new PhoneArea("111", "36", "匈牙利"),
                             new PhoneArea("112", "354", "冰岛"),
                             new PhoneArea("113", "91", "印度"),
                             new PhoneArea("114", "98", "伊郎"),
                             new PhoneArea("115", "964", "伊拉克"),
                             new PhoneArea("116", "353", "爱尔兰"),
                             new PhoneArea("118", "972", "以色列"),
                             new PhoneArea("119", "225", "科特迪瓦"),
                             new PhoneArea("120", "1876", "牙买加"),
                             new PhoneArea("122", "962", "约旦"),
                             new PhoneArea("123", "855", "柬埔塞"),
                             new PhoneArea("124", "7", "哈萨克斯坦"),
                             new PhoneArea("125", "254", "肯尼亚"),
                             new PhoneArea("126", "686", "基里巴斯"),
                             new PhoneArea("127", "965", "科威特"),
                             new PhoneArea("128", "996", "吉尔吉斯斯坦"),
                             new PhoneArea("129", "856", "老挝"),
                             new PhoneArea("130", "371", "拉脱维亚"),
                             new PhoneArea("131", "961", "黎巴嫩"),
                             new PhoneArea("132", "266", "莱索托"),
                             new PhoneArea("133", "231", "利比里亚"),
                             new PhoneArea("134", "218", "利比亚"),
                             new PhoneArea("135", "423", "列支敦士登"),
                             new PhoneArea("136", "370", "立陶宛"),
                             new PhoneArea("137", "352", "卢森堡"),
                             new PhoneArea("138", "389", "马其顿"),
                             new PhoneArea("139", "261", "马达加斯加"),
                             new PhoneArea("140", "265", "马拉维"),
                             new PhoneArea("141", "960", "马尔代夫"),
                             new PhoneArea("142", "223", "马里"),
                             new PhoneArea("143", "356", "马耳他"),
                             new PhoneArea("144", "692", "马绍尔群岛"),
                             new PhoneArea("145", "596", "马提尼克(法)"),
                             new PhoneArea("146", "222", "毛里塔尼亚"),
                             new PhoneArea("147", "230", "毛里求斯"),
                             new PhoneArea("148", "262", "马约特岛"),
                             new PhoneArea("149", "52", "墨西哥"),
                             new PhoneArea("150", "691", "密克罗尼西亚(美)"),
                             new PhoneArea("152", "377", "摩纳哥"),
                             new PhoneArea("153", "976", "蒙古"),
                             new PhoneArea("155", "1664", "蒙特塞拉特岛(英)"),
                             new PhoneArea("156", "212", "摩洛哥"),
                             new PhoneArea("157", "258", "莫桑比克"),
                             new PhoneArea("158", "95", "缅甸"),
                             new PhoneArea("159", "264", "纳米比亚"),
                             new PhoneArea("160", "674", "瑙鲁"),
                             new PhoneArea("161", "977", "尼泊尔"),
                             new PhoneArea("162", "599", "荷属安的列斯群岛"),
                             new PhoneArea("163", "687", "新喀里多尼亚群岛(法)"),
                             new PhoneArea("164", "505", "尼加拉瓜"),
                             new PhoneArea("165", "227", "尼日尔"),
                             new PhoneArea("166", "234", "尼日利亚"),
                             new PhoneArea("167", "683", "纽埃岛(新)"),
                             new PhoneArea("168", "672", "诺福克岛(澳)"),
                             new PhoneArea("169", "850", "朝鲜"),
                             new PhoneArea("170", "1670", "马里亚纳群岛"),
                             new PhoneArea("171", "47", "挪威"),
                             new PhoneArea("172", "968", "阿曼"),
                             new PhoneArea("173", "92", "巴基斯坦"),
                             new PhoneArea("174", "680", "帕劳(美)"),
                             new PhoneArea("175", "507", "巴拿马"),
                             new PhoneArea("176", "675", "巴布亚新几内亚"),
                             new PhoneArea("177", "595", "巴拉圭"),
                             new PhoneArea("178", "51", "秘鲁"),
                             new PhoneArea("179", "48", "波兰"),
                             new PhoneArea("180", "351", "葡萄牙"),
                             new PhoneArea("181", "1", "波多黎各(美)"),
                             new PhoneArea("182", "974", "卡塔尔"),
                             new PhoneArea("183", "373", "摩尔多瓦"),
                             new PhoneArea("184", "262", "留尼汪岛"),
                             new PhoneArea("185", "40", "罗马尼亚"),
                             new PhoneArea("186", "250", "卢旺达"),
                             new PhoneArea("187", "247", "阿森松(英)"),
                             new PhoneArea("188", "290", "圣赫勒拿"),
                             new PhoneArea("189", "1869", "圣克里斯托弗和尼维斯"),
                             new PhoneArea("190", "1758", "圣卢西亚"),
                             new PhoneArea("191", "508", "圣皮埃尔岛及密克隆岛"),
                             new PhoneArea("192", "1784", "圣文森特岛(英)"),
                             new PhoneArea("193", "685", "西萨摩亚"),
                             new PhoneArea("194", "378", "圣马力诺"),
                             new PhoneArea("195", "239", "圣多美和普林西比"),
                             new PhoneArea("196", "966", "沙特阿拉伯"),
                             new PhoneArea("197", "221", "塞内加尔"),
                             new PhoneArea("199", "248", "塞舌尔"),
                             new PhoneArea("200", "232", "塞拉利昂"),
                             new PhoneArea("202", "421", "斯洛伐克"),
                             new PhoneArea("203", "386", "斯洛文尼亚"),
                             new PhoneArea("204", "677", "所罗门群岛"),
                             new PhoneArea("205", "252", "索马里"),
                             new PhoneArea("206", "27", "南非"),
                             new PhoneArea("208", "34", "西班牙"),
                             new PhoneArea("209", "94", "斯里兰卡"),
                             new PhoneArea("210", "249", "苏丹"),
                             new PhoneArea("211", "597", "苏里南"),
                             new PhoneArea("213", "268", "斯威士兰"),
                             new PhoneArea("214", "41", "瑞士"),
                             new PhoneArea("215", "963", "叙利亚"),
                             new PhoneArea("216", "992", "塔吉克斯坦"),
                             new PhoneArea("217", "1242", "巴哈马国"),
                             new PhoneArea("218", "14397", "梵蒂冈"),
                             new PhoneArea("220", "228", "多哥"),
                             new PhoneArea("222", "676", "汤加"),
                             new PhoneArea("223", "1868", "特立尼达和多巴哥"),
                             new PhoneArea("224", "216", "突尼斯"),
                             new PhoneArea("225", "90", "土耳其"),
                             new PhoneArea("226", "993", "土库曼斯坦"),
                             new PhoneArea("227", "1649", "特克斯和凯科斯群岛(英)"),
                             new PhoneArea("228", "688", "图瓦卢"),
                             new PhoneArea("229", "256", "乌干达"),
                             new PhoneArea("231", "44", "英国"),
                             new PhoneArea("232", "255", "坦桑尼亚"),
                             new PhoneArea("234", "598", "乌拉圭"),
                             new PhoneArea("235", "998", "乌兹别克斯坦"),
                             new PhoneArea("236", "678", "瓦努阿图"),
                             new PhoneArea("237", "58", "委内瑞拉"),
                             new PhoneArea("238", "1284", "维尔京群岛(英)"),
                             new PhoneArea("242", "967", "也门"),
                             new PhoneArea("243", "381", "南斯拉夫"),
                             new PhoneArea("244", "260", "赞比亚"),
                             new PhoneArea("245", "259", "桑给巴尔"),
                             new PhoneArea("246", "263", "津巴布韦"),
                             new PhoneArea("247", "971", "阿联酋")
                         };

        /// <summary>
        /// Country calling code as digits only, with no leading plus sign, from one to five digits
        /// long. It is not unique in the table: "1" is shared by Ids 7, 8 and 181, "61" by 36, 63
        /// and 64, "7" by 17 and 124, and "262" by 148 and 184. A code alone therefore cannot
        /// identify one area.
        /// </summary>
        public string Code;
        /// <summary>
        /// Key used by GetPhoneAreaNameById. It is stored as text, so "01" and "1" are different
        /// Ids.
        /// </summary>
        public string Id;

        /// <summary>
        /// Chinese display name, some with a parenthetical suffix such as (英) or (美). It is not
        /// unique either: 英国 appears under Ids 9 and 231, both with code 44, so a search by name
        /// would find Id 9 first.
        /// </summary>
        public string Name;

        /// <summary>
        /// Takes the Id first and the code second, although the fields declare Code first. The
        /// entries in Collection follow the constructor order, so ("7", "1", "美国") sets Id "7" and
        /// Code "1".
        /// </summary>
        public PhoneArea(string id, string code, string name)
        {
            // The strings are stored exactly as passed, with no trimming or format checks, so an
            // Id given with spaces could only be found by passing the same spaces.
            Id = id;
            Code = code;
            Name = name;
        }

        /// <summary>
        /// Returns the Name of the first entry, in array order, whose Id equals the argument, or an
        /// empty string if none does. For "9" it returns 英国, and "231" also gives 英国. For "0", an
        /// empty string or null it returns an empty string, because every Id in Collection is
        /// non-null and non-empty. In the worst case each call scans the whole array.
        /// </summary>
        public static string GetPhoneAreaNameById(string id)
        {
            // This default is what the method returns for an unknown Id, so callers get an empty
            // string rather than null.
            string areaName = string.Empty;

            // FirstOrDefault stops at the first match, so if an Id were ever added twice, the
            // earlier entry would win. The == here is ordinal, case-sensitive string equality.
            var area = Collection.FirstOrDefault(s => s.Id == id);
            // A null area means that no Id matched. Without this check, reading Name would throw
            // NullReferenceException.
            if (area != null)
            {
                // Reads the entry's Name field as it is at call time, so a value reassigned
                // elsewhere is what the caller gets.
                areaName = area.Name;
            }

            return areaName;
        }
    }
}
