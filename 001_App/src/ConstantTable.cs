/// <summary>
/// Holds 215 readonly ej entries, each built from an integer and a small second number, plus one
/// mutable flag exposed through GetFlag and SetFlag. Field initializers run per instance, so every
/// ConstantTable builds its own set of entries. Nothing in this class reads or combines the
/// entries.
/// </summary>
internal sealed class ConstantTable
{
	/// <summary>
	/// Starts false and changes only through SetFlag; nothing here synchronizes access to it.
	/// </summary>
	private bool flag;

	/// <summary>
	/// The second constructor argument is 11 for most entries and ranges from 0 to 12 across the
	/// table.
	/// </summary>
	public readonly ej Entry001 = new ej(819632573, 11);

	public readonly ej Entry002 = new ej(134341792, 0);

	public readonly ej Entry003 = new ej(-1019427587, 11);

	public readonly ej Entry004 = new ej(-1838927425, 11);

	public readonly ej Entry005 = new ej(2133682563, 11);

	public readonly ej Entry006 = new ej(-1752255, 11);

	public readonly ej Entry007 = new ej(1547443860, 11);

	public readonly ej Entry008 = new ej(-1655637216, 11);

	public readonly ej Entry009 = new ej(-718675997, 11);

	public readonly ej Entry010 = new ej(-672282498, 11);

	public readonly ej Entry011 = new ej(1726228072, 11);

	public readonly ej Entry012 = new ej(1492013764, 11);

	public readonly ej Entry013 = new ej(-1795642627, 2);

	public readonly ej Entry014 = new ej(1666759460, 11);

	public readonly ej Entry015 = new ej(-580004048, 11);

	public readonly ej Entry016 = new ej(-399655551, 11);

	public readonly ej Entry017 = new ej(1614411047, 11);

	public readonly ej Entry018 = new ej(-1017427053, 2);

	public readonly ej Entry019 = new ej(1222929619, 11);

	public readonly ej Entry020 = new ej(-542315271, 8);

	public readonly ej Entry021 = new ej(-1002651146, 2);

	public readonly ej Entry022 = new ej(-518404335, 1);

	public readonly ej Entry023 = new ej(129781148, 11);

	public readonly ej Entry024 = new ej(-99251264, 11);

	public readonly ej Entry025 = new ej(1278965623, 6);

	public readonly ej Entry026 = new ej(1757354425, 11);

	public readonly ej Entry027 = new ej(-520838934, 11);

	public readonly ej Entry028 = new ej(-1336589196, 11);

	public readonly ej Entry029 = new ej(2068143994, 2);

	public readonly ej Entry030 = new ej(2088264123, 11);

	public readonly ej Entry031 = new ej(246749559, 3);

	public readonly ej Entry032 = new ej(-763873220, 11);

	public readonly ej Entry033 = new ej(-83123486, 2);

	public readonly ej Entry034 = new ej(1618943913, 4);

	public readonly ej Entry035 = new ej(-54575683, 11);

	public readonly ej Entry036 = new ej(1163555656, 11);

	public readonly ej Entry037 = new ej(-916744197, 11);

	public readonly ej Entry038 = new ej(994656285, 11);

	public readonly ej Entry039 = new ej(267391390, 11);

	public readonly ej Entry040 = new ej(1404477932, 11);

	public readonly ej Entry041 = new ej(-1680339308, 11);

	public readonly ej Entry042 = new ej(1821798122, 2);

	public readonly ej Entry043 = new ej(-139341162, 11);

	public readonly ej Entry044 = new ej(1508876747, 10);

	public readonly ej Entry045 = new ej(989397720, 2);

	public readonly ej Entry046 = new ej(-1813960476, 1);

	public readonly ej Entry047 = new ej(1930422742, 11);

	public readonly ej Entry048 = new ej(-1476131931, 11);

	public readonly ej Entry049 = new ej(-1436960797, 11);

	public readonly ej Entry050 = new ej(-416440059, 11);

	public readonly ej Entry051 = new ej(1420762415, 2);

	public readonly ej Entry052 = new ej(1150973986, 1);

	public readonly ej Entry053 = new ej(-1233524868, 2);

	public readonly ej Entry054 = new ej(651511325, 11);

	public readonly ej Entry055 = new ej(-1580331763, 11);

	public readonly ej Entry056 = new ej(968582807, 11);

	public readonly ej Entry057 = new ej(-244042391, 11);

	public readonly ej Entry058 = new ej(399121696, 2);

	public readonly ej Entry059 = new ej(750159201, 11);

	public readonly ej Entry060 = new ej(2113241273, 11);

	public readonly ej Entry061 = new ej(1166302381, 11);

	public readonly ej Entry062 = new ej(1346452251, 11);

	public readonly ej Entry063 = new ej(1412605021, 12);

	public readonly ej Entry064 = new ej(1399031600, 11);

	public readonly ej Entry065 = new ej(474737337, 1);

	public readonly ej Entry066 = new ej(301513432, 12);

	public readonly ej Entry067 = new ej(1630895287, 1);

	public readonly ej Entry068 = new ej(-1164111686, 11);

	public readonly ej Entry069 = new ej(1844018834, 2);

	public readonly ej Entry070 = new ej(-1225608052, 11);

	public readonly ej Entry071 = new ej(-1010188672, 11);

	public readonly ej Entry072 = new ej(-620057862, 11);

	public readonly ej Entry073 = new ej(-852514514, 11);

	public readonly ej Entry074 = new ej(1165404983, 11);

	public readonly ej Entry075 = new ej(1100281632, 11);

	public readonly ej Entry076 = new ej(-1283998109, 3);

	public readonly ej Entry077 = new ej(388650087, 11);

	public readonly ej Entry078 = new ej(1792808816, 2);

	public readonly ej Entry079 = new ej(1846415350, 11);

	public readonly ej Entry080 = new ej(888497865, 11);

	public readonly ej Entry081 = new ej(-245512205, 11);

	public readonly ej Entry082 = new ej(-1919452204, 11);

	public readonly ej Entry083 = new ej(1921053933, 11);

	public readonly ej Entry084 = new ej(692776755, 11);

	public readonly ej Entry085 = new ej(-916011696, 11);

	public readonly ej Entry086 = new ej(810268103, 11);

	public readonly ej Entry087 = new ej(650281621, 3);

	public readonly ej Entry088 = new ej(2141842599, 1);

	public readonly ej Entry089 = new ej(-1565454427, 11);

	public readonly ej Entry090 = new ej(-1618361684, 11);

	public readonly ej Entry091 = new ej(1397055757, 11);

	public readonly ej Entry092 = new ej(1657660919, 2);

	public readonly ej Entry093 = new ej(-1399539712, 2);

	public readonly ej Entry094 = new ej(-2095812265, 11);

	public readonly ej Entry095 = new ej(-1674880589, 11);

	public readonly ej Entry096 = new ej(-1658369478, 11);

	public readonly ej Entry097 = new ej(-676584899, 11);

	public readonly ej Entry098 = new ej(-526978139, 0);

	public readonly ej Entry099 = new ej(-675931333, 11);

	public readonly ej Entry100 = new ej(549631339, 11);

	public readonly ej Entry101 = new ej(1984196232, 11);

	public readonly ej Entry102 = new ej(-142492501, 11);

	public readonly ej Entry103 = new ej(978410646, 11);

	public readonly ej Entry104 = new ej(1601700141, 1);

	public readonly ej Entry105 = new ej(183846169, 11);

	public readonly ej Entry106 = new ej(-1693077378, 11);

	public readonly ej Entry107 = new ej(-631864426, 11);

	public readonly ej Entry108 = new ej(-724347777, 11);

	public readonly ej Entry109 = new ej(-2003292439, 11);

	public readonly ej Entry110 = new ej(761021768, 11);

	public readonly ej Entry111 = new ej(2138108326, 1);

	public readonly ej Entry112 = new ej(-636029154, 11);

	public readonly ej Entry113 = new ej(1825888467, 11);

	public readonly ej Entry114 = new ej(-29254170, 11);

	public readonly ej Entry115 = new ej(147059708, 11);

	public readonly ej Entry116 = new ej(245151999, 11);

	public readonly ej Entry117 = new ej(1091816030, 11);

	public readonly ej Entry118 = new ej(-1860367984, 11);

	public readonly ej Entry119 = new ej(-1306321216, 1);

	public readonly ej Entry120 = new ej(-1970750098, 11);

	public readonly ej Entry121 = new ej(-1982022119, 11);

	public readonly ej Entry122 = new ej(345574614, 2);

	public readonly ej Entry123 = new ej(-1023255510, 2);

	public readonly ej Entry124 = new ej(-373117873, 2);

	public readonly ej Entry125 = new ej(-58627694, 2);

	public readonly ej Entry126 = new ej(1400648971, 11);

	public readonly ej Entry127 = new ej(-1578385346, 11);

	public readonly ej Entry128 = new ej(682109238, 11);

	public readonly ej Entry129 = new ej(742699442, 11);

	public readonly ej Entry130 = new ej(982541538, 11);

	public readonly ej Entry131 = new ej(-1222117694, 11);

	public readonly ej Entry132 = new ej(1673968251, 11);

	public readonly ej Entry133 = new ej(-1362175881, 11);

	public readonly ej Entry134 = new ej(35328603, 2);

	public readonly ej Entry135 = new ej(892909158, 11);

	public readonly ej Entry136 = new ej(1571969588, 11);

	public readonly ej Entry137 = new ej(-2064906118, 11);

	public readonly ej Entry138 = new ej(-266391623, 2);

	public readonly ej Entry139 = new ej(-813057703, 12);

	public readonly ej Entry140 = new ej(678277773, 11);

	public readonly ej Entry141 = new ej(-628869051, 11);

	public readonly ej Entry142 = new ej(906876358, 11);

	public readonly ej Entry143 = new ej(814510400, 11);

	public readonly ej Entry144 = new ej(-1151006640, 2);

	public readonly ej Entry145 = new ej(2088098602, 11);

	public readonly ej Entry146 = new ej(-563910078, 2);

	public readonly ej Entry147 = new ej(-988933006, 1);

	public readonly ej Entry148 = new ej(1304076006, 2);

	public readonly ej Entry149 = new ej(-1498117274, 11);

	public readonly ej Entry150 = new ej(731851025, 11);

	public readonly ej Entry151 = new ej(-517461747, 1);

	public readonly ej Entry152 = new ej(379259738, 11);

	public readonly ej Entry153 = new ej(-359408326, 11);

	public readonly ej Entry154 = new ej(-1586475404, 11);

	public readonly ej Entry155 = new ej(-1331467512, 3);

	public readonly ej Entry156 = new ej(-739066477, 12);

	public readonly ej Entry157 = new ej(270693948, 1);

	public readonly ej Entry158 = new ej(1194997657, 11);

	public readonly ej Entry159 = new ej(-2023507452, 11);

	public readonly ej Entry160 = new ej(145826146, 11);

	public readonly ej Entry161 = new ej(1553329279, 11);

	public readonly ej Entry162 = new ej(1718715472, 2);

	public readonly ej Entry163 = new ej(-15316539, 11);

	public readonly ej Entry164 = new ej(2128594868, 11);

	public readonly ej Entry165 = new ej(-1991065003, 11);

	public readonly ej Entry166 = new ej(810553622, 11);

	public readonly ej Entry167 = new ej(278273211, 11);

	public readonly ej Entry168 = new ej(-1801573289, 3);

	public readonly ej Entry169 = new ej(-252905321, 11);

	public readonly ej Entry170 = new ej(-1747092531, 11);

	public readonly ej Entry171 = new ej(-284996528, 11);

	public readonly ej Entry172 = new ej(296692521, 2);

	public readonly ej Entry173 = new ej(407009122, 11);

	public readonly ej Entry174 = new ej(2108132031, 11);

	public readonly ej Entry175 = new ej(-1121243881, 11);

	public readonly ej Entry176 = new ej(1730647291, 11);

	public readonly ej Entry177 = new ej(365849904, 11);

	public readonly ej Entry178 = new ej(1276176251, 11);

	public readonly ej Entry179 = new ej(-790909520, 11);

	public readonly ej Entry180 = new ej(-1816644738, 2);

	public readonly ej Entry181 = new ej(-1045547224, 11);

	public readonly ej Entry182 = new ej(1533335661, 11);

	public readonly ej Entry183 = new ej(1424507232, 2);

	public readonly ej Entry184 = new ej(-912023623, 11);

	public readonly ej Entry185 = new ej(407845011, 12);

	public readonly ej Entry186 = new ej(1537424538, 1);

	public readonly ej Entry187 = new ej(128405264, 2);

	public readonly ej Entry188 = new ej(-865150024, 11);

	public readonly ej Entry189 = new ej(822719413, 11);

	public readonly ej Entry190 = new ej(933456851, 12);

	public readonly ej Entry191 = new ej(1925424837, 11);

	public readonly ej Entry192 = new ej(658072168, 2);

	public readonly ej Entry193 = new ej(1786346521, 11);

	public readonly ej Entry194 = new ej(498955241, 2);

	public readonly ej Entry195 = new ej(759926974, 3);

	public readonly ej Entry196 = new ej(-959300779, 11);

	public readonly ej Entry197 = new ej(-565905601, 11);

	public readonly ej Entry198 = new ej(-1863605050, 9);

	public readonly ej Entry199 = new ej(773895298, 11);

	public readonly ej Entry200 = new ej(-307550985, 11);

	public readonly ej Entry201 = new ej(-1396929437, 2);

	public readonly ej Entry202 = new ej(-135514070, 2);

	public readonly ej Entry203 = new ej(1003677089, 11);

	public readonly ej Entry204 = new ej(-691955636, 11);

	public readonly ej Entry205 = new ej(-1233993681, 11);

	public readonly ej Entry206 = new ej(-1720639674, 11);

	public readonly ej Entry207 = new ej(666270879, 1);

	public readonly ej Entry208 = new ej(-759167250, 11);

	public readonly ej Entry209 = new ej(1679028726, 11);

	public readonly ej Entry210 = new ej(1316894156, 11);

	public readonly ej Entry211 = new ej(1082888290, 11);

	public readonly ej Entry212 = new ej(656372054, 6);

	public readonly ej Entry213 = new ej(-655859129, 11);

	public readonly ej Entry214 = new ej(467711327, 11);

	public readonly ej Entry215 = new ej(-1191078551, 11);

	public bool GetFlag()
	{
		return flag;
	}

	public void SetFlag(bool value)
	{
		flag = value;
	}
}
