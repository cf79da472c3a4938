/*
 * Copies a fixed, hand-picked subset of answer into the packed answerXZ array, one literal
 * assignment per slot with no loop, test or bounds check. Of the 973 source indices 1 to 973, 562
 * are copied and 411 are left out. The two arrays are Date1 fields filled elsewhere. The scene
 * setup in Scenes sizes answer at 974 and answerXZ at 563, which just covers the highest index
 * read (973) and written (562). AnswerJ must run after answer holds its data, since it copies
 * whatever answer contains at the time of the call.
 */
using UnityEngine;

 public partial class Date1 : MonoBehaviour {

	/// <summary>
	/// Copies chosen answer entries into answerXZ slots 1 to 562. Source indices always rise, so
	/// answerXZ keeps the source order with the gaps closed up. Slots are only overwritten, never
	/// cleared, so calling this again gives the same result for slots 1 to 562. Any source index
	/// left out of this list never reaches answerXZ.
	/// </summary>
	public virtual void AnswerJ()
	{
	// answer[0] is never read. The compact list starts at slot 1 to match.
	answerXZ[1]=answer[1];
	// Slots 1 to 3 are the only ones where the slot number equals the source index (offset 0).
	answerXZ[2]=answer[2];
	answerXZ[3]=answer[3];
	// The first gap: answer[4] to answer[9] are skipped. From here each slot no longer equals its
	// source index; slot 4 takes answer[10], an offset of 6.
	answerXZ[4]=answer[10];
	// Slots 4 to 8 read answer[10] to answer[14]. Every later group has a larger offset, because
	// each gap adds its length to it.
	answerXZ[5]=answer[11];
	answerXZ[6]=answer[12];
	answerXZ[7]=answer[13];
	answerXZ[8]=answer[14];

	// answer[15] to answer[19] are skipped, so the offset grows from 6 to 11 and slot 9 takes
	// answer[20].
	answerXZ[9]=answer[20];
	answerXZ[10]=answer[21];
	answerXZ[11]=answer[22];
	answerXZ[12]=answer[23];

	// answer[24] to answer[27] are skipped; the offset becomes 15 (28 − 13).
	answerXZ[13]=answer[28];
	answerXZ[14]=answer[29];
	answerXZ[15]=answer[30];
	answerXZ[16]=answer[31];
	answerXZ[17]=answer[32];

	// answer[33] to answer[36] are skipped; the offset becomes 19, so slot 18 takes answer[37].
	answerXZ[18]=answer[37];
	answerXZ[19]=answer[38];
	answerXZ[20]=answer[39];
	answerXZ[21]=answer[40];

	// answer[41] to answer[45] are skipped; the offset becomes 24.
	answerXZ[22]=answer[46];
	answerXZ[23]=answer[47];
	answerXZ[24]=answer[48];

	// answer[49] to answer[52] are skipped; the offset becomes 28 for this run of seven.
	answerXZ[25]=answer[53];
	answerXZ[26]=answer[54];
	answerXZ[27]=answer[55];
	answerXZ[28]=answer[56];
	answerXZ[29]=answer[57];
	answerXZ[30]=answer[58];
	answerXZ[31]=answer[59];

	// answer[60] to answer[66] are skipped; the offset becomes 35.
	answerXZ[32]=answer[67];
	answerXZ[33]=answer[68];
	answerXZ[34]=answer[69];
	answerXZ[35]=answer[70];
	answerXZ[36]=answer[71];
	answerXZ[37]=answer[72];
	answerXZ[38]=answer[73];

	// answer[74] to answer[83] are skipped, ten entries, so the offset jumps to 45.
	answerXZ[39]=answer[84];
	answerXZ[40]=answer[85];
	answerXZ[41]=answer[86];
	answerXZ[42]=answer[87];
	answerXZ[43]=answer[88];
	answerXZ[44]=answer[89];
	answerXZ[45]=answer[90];

	// Only answer[91] is skipped here; the offset rises by one to 46.
	answerXZ[46]=answer[92];
	answerXZ[47]=answer[93];
	answerXZ[48]=answer[94];
	answerXZ[49]=answer[95];
	answerXZ[50]=answer[96];
	answerXZ[51]=answer[97];
	answerXZ[52]=answer[98];
	answerXZ[53]=answer[99];

	// answer[100] to answer[105] are skipped. This run of 14 has an offset of 52 and ends at slot
	// 67 with answer[119].
	answerXZ[54]=answer[106];
	answerXZ[55]=answer[107];
	answerXZ[56]=answer[108];
	answerXZ[57]=answer[109];
	answerXZ[58]=answer[110];
	answerXZ[59]=answer[111];
	answerXZ[60]=answer[112];
	answerXZ[61]=answer[113];
	answerXZ[62]=answer[114];
	answerXZ[63]=answer[115];
	answerXZ[64]=answer[116];
	answerXZ[65]=answer[117];
	answerXZ[66]=answer[118];
	answerXZ[67]=answer[119];

	// answer[120] to answer[127] are skipped; the offset becomes 60.
	answerXZ[68]=answer[128];
	answerXZ[69]=answer[129];
	answerXZ[70]=answer[130];
	answerXZ[71]=answer[131];
	answerXZ[72]=answer[132];

	// answer[133] to answer[135] are skipped; the offset becomes 63.
	answerXZ[73]=answer[136];
	answerXZ[74]=answer[137];
	answerXZ[75]=answer[138];
	answerXZ[76]=answer[139];
	answerXZ[77]=answer[140];
	answerXZ[78]=answer[141];
	answerXZ[79]=answer[142];
	answerXZ[80]=answer[143];

	// answer[144] alone is skipped; slots 81 and 82 take answer[145] and answer[146].
	answerXZ[81]=answer[145];
	answerXZ[82]=answer[146];

	// answer[147] to answer[153] are skipped; the offset becomes 71.
	answerXZ[83]=answer[154];
	answerXZ[84]=answer[155];
	answerXZ[85]=answer[156];
	answerXZ[86]=answer[157];
	answerXZ[87]=answer[158];
	answerXZ[88]=answer[159];

	// answer[160] to answer[164] are skipped before this single entry.
	answerXZ[89]=answer[165];
	// Entries here are picked singly: 165, 168, 171, 172 and 178. Indices between them are left
	// out.
	answerXZ[90]=answer[168];
	answerXZ[91]=answer[171];
	answerXZ[92]=answer[172];
	answerXZ[93]=answer[178];

	// answer[179] to answer[181] are skipped before slots 94 to 96.
	answerXZ[94]=answer[182];
	answerXZ[95]=answer[183];
	answerXZ[96]=answer[184];
	// Within this group the source jumps twice with no blank line. answer[185] to answer[188] are
	// skipped before this slot, and answer[190] and answer[191] after it. Blank lines therefore do
	// not reliably show where the gaps fall.
	answerXZ[97]=answer[189];
	answerXZ[98]=answer[192];
	answerXZ[99]=answer[193];
	answerXZ[100]=answer[194];
	answerXZ[101]=answer[195];
	answerXZ[102]=answer[196];
	answerXZ[103]=answer[197];

	// answer[198] to answer[206] are skipped; the offset becomes 104.
	answerXZ[104]=answer[207];
	answerXZ[105]=answer[208];
	answerXZ[106]=answer[209];
	answerXZ[107]=answer[210];
	answerXZ[108]=answer[211];
	
	// answer[212] and answer[213] are skipped.
	answerXZ[109]=answer[214];
	answerXZ[110]=answer[215];
	answerXZ[111]=answer[216];
	answerXZ[112]=answer[217];
	answerXZ[113]=answer[218];
	answerXZ[114]=answer[219];
	answerXZ[115]=answer[220];
	answerXZ[116]=answer[221];

	// answer[222] to answer[225] are skipped.
	answerXZ[117]=answer[226];
	answerXZ[118]=answer[227];
	answerXZ[119]=answer[228];

	// A single entry: answer[229] to answer[231] are skipped before it and answer[233] to
	// answer[235] after it.
	answerXZ[120]=answer[232];

	answerXZ[121]=answer[236];
	answerXZ[122]=answer[237];
	answerXZ[123]=answer[238];
	answerXZ[124]=answer[239];

	// answer[240] to answer[245] are skipped.
	answerXZ[125]=answer[246];
	answerXZ[126]=answer[247];
	answerXZ[127]=answer[248];

	// answer[255] and every index after it must exist in answer for the method to get past this
	// line.
	answerXZ[128]=answer[255];
	answerXZ[129]=answer[256];

	// answer[257] to answer[259] are skipped.
	answerXZ[130]=answer[260];
	answerXZ[131]=answer[261];

	// answer[266] is taken alone, with answer[262] to answer[265] and answer[267] skipped around
	// it.
	answerXZ[132]=answer[266];

	answerXZ[133]=answer[268];
	answerXZ[134]=answer[269];

	answerXZ[135]=answer[271];

	answerXZ[136]=answer[273];
	answerXZ[137]=answer[274];
	answerXZ[138]=answer[275];

	answerXZ[139]=answer[279];
	answerXZ[140]=answer[280];

	answerXZ[141]=answer[283];

	answerXZ[142]=answer[285];

	answerXZ[143]=answer[287];
	answerXZ[144]=answer[288];
	answerXZ[145]=answer[289];
	answerXZ[146]=answer[290];
	answerXZ[147]=answer[291];

	// answer[292] to answer[301] are skipped, ten entries; slot 148 takes answer[302] (offset
	// 154).
	answerXZ[148]=answer[302];
	answerXZ[149]=answer[303];

	// answer[304] to answer[315] are skipped, twelve entries.
	answerXZ[150]=answer[316];
	answerXZ[151]=answer[317];

	answerXZ[152]=answer[321];
	answerXZ[153]=answer[322];
	answerXZ[154]=answer[323];

	answerXZ[155]=answer[325];

	answerXZ[156]=answer[328];
	answerXZ[157]=answer[329];

	answerXZ[158]=answer[332];

	answerXZ[159]=answer[334];

	answerXZ[160]=answer[338];

	// A run of twelve with an offset of 179: slots 161 to 172 take answer[340] to answer[351].
	answerXZ[161]=answer[340];
	answerXZ[162]=answer[341];
	answerXZ[163]=answer[342];
	answerXZ[164]=answer[343];
	answerXZ[165]=answer[344];
	answerXZ[166]=answer[345];
	answerXZ[167]=answer[346];
	answerXZ[168]=answer[347];
	answerXZ[169]=answer[348];
	answerXZ[170]=answer[349];
	answerXZ[171]=answer[350];
	answerXZ[172]=answer[351];

	// answer[352] to answer[361] are skipped. After that, single entries 362, 366, 374 and 378 are
	// taken, with the indices between them left out.
	answerXZ[173]=answer[362];

	answerXZ[174]=answer[366];

	answerXZ[175]=answer[374];

	answerXZ[176]=answer[378];

	// answer[379] to answer[381] are skipped before this run of three.
	answerXZ[177]=answer[382];
	answerXZ[178]=answer[383];
	answerXZ[179]=answer[384];

	answerXZ[180]=answer[388];

	answerXZ[181]=answer[391];

	// One long unbroken run with a fixed offset of 212: answerXZ[182] to answerXZ[354] take
	// answer[394] to answer[566]. For example, slot 200 takes answer[412].
	answerXZ[182]=answer[394];
	answerXZ[183]=answer[395];
	answerXZ[184]=answer[396];
	answerXZ[185]=answer[397];
	answerXZ[186]=answer[398];
	answerXZ[187]=answer[399];
	answerXZ[188]=answer[400];
	answerXZ[189]=answer[401];
	answerXZ[190]=answer[402];
	answerXZ[191]=answer[403];
	answerXZ[192]=answer[404];
	answerXZ[193]=answer[405];
	answerXZ[194]=answer[406];
	answerXZ[195]=answer[407];
	answerXZ[196]=answer[408];
	answerXZ[197]=answer[409];
	answerXZ[198]=answer[410];
	answerXZ[199]=answer[411];
	answerXZ[200]=answer[412];
	answerXZ[201]=answer[413];
	answerXZ[202]=answer[414];
	answerXZ[203]=answer[415];
	answerXZ[204]=answer[416];
	answerXZ[205]=answer[417];
	answerXZ[206]=answer[418];
	answerXZ[207]=answer[419];
	answerXZ[208]=answer[420];
	answerXZ[209]=answer[421];
	answerXZ[210]=answer[422];
	answerXZ[211]=answer[423];
	answerXZ[212]=answer[424];
	answerXZ[213]=answer[425];
	answerXZ[214]=answer[426];
	answerXZ[215]=answer[427];
	answerXZ[216]=answer[428];
	answerXZ[217]=answer[429];
	answerXZ[218]=answer[430];
	answerXZ[219]=answer[431];
	answerXZ[220]=answer[432];
	answerXZ[221]=answer[433];
	answerXZ[222]=answer[434];
	answerXZ[223]=answer[435];
	answerXZ[224]=answer[436];
	answerXZ[225]=answer[437];
	answerXZ[226]=answer[438];
	answerXZ[227]=answer[439];
	answerXZ[228]=answer[440];
	answerXZ[229]=answer[441];
	answerXZ[230]=answer[442];
	answerXZ[231]=answer[443];
	answerXZ[232]=answer[444];
	answerXZ[233]=answer[445];
	answerXZ[234]=answer[446];
	answerXZ[235]=answer[447];
	answerXZ[236]=answer[448];
	answerXZ[237]=answer[449];
	answerXZ[238]=answer[450];
	answerXZ[239]=answer[451];
	answerXZ[240]=answer[452];
	answerXZ[241]=answer[453];
	answerXZ[242]=answer[454];
	answerXZ[243]=answer[455];
	answerXZ[244]=answer[456];
	answerXZ[245]=answer[457];
	answerXZ[246]=answer[458];
	answerXZ[247]=answer[459];
	answerXZ[248]=answer[460];
	answerXZ[249]=answer[461];
	answerXZ[250]=answer[462];
	answerXZ[251]=answer[463];
	answerXZ[252]=answer[464];
	answerXZ[253]=answer[465];
	answerXZ[254]=answer[466];
	answerXZ[255]=answer[467];
	answerXZ[256]=answer[468];
	answerXZ[257]=answer[469];
	answerXZ[258]=answer[470];
	answerXZ[259]=answer[471];
	answerXZ[260]=answer[472];
	answerXZ[261]=answer[473];
	answerXZ[262]=answer[474];
	answerXZ[263]=answer[475];
	answerXZ[264]=answer[476];
	answerXZ[265]=answer[477];
	answerXZ[266]=answer[478];
	answerXZ[267]=answer[479];
	answerXZ[268]=answer[480];
	answerXZ[269]=answer[481];
	answerXZ[270]=answer[482];
	answerXZ[271]=answer[483];
	answerXZ[272]=answer[484];
	answerXZ[273]=answer[485];
	answerXZ[274]=answer[486];
	answerXZ[275]=answer[487];
	answerXZ[276]=answer[488];
	answerXZ[277]=answer[489];
	answerXZ[278]=answer[490];
	answerXZ[279]=answer[491];
	answerXZ[280]=answer[492];
	answerXZ[281]=answer[493];
	answerXZ[282]=answer[494];
	answerXZ[283]=answer[495];
	answerXZ[284]=answer[496];
	answerXZ[285]=answer[497];
	answerXZ[286]=answer[498];
	answerXZ[287]=answer[499];
	answerXZ[288]=answer[500];
	answerXZ[289]=answer[501];
	answerXZ[290]=answer[502];
	answerXZ[291]=answer[503];
	answerXZ[292]=answer[504];
	answerXZ[293]=answer[505];
	answerXZ[294]=answer[506];
	answerXZ[295]=answer[507];
	answerXZ[296]=answer[508];
	answerXZ[297]=answer[509];
	answerXZ[298]=answer[510];
	answerXZ[299]=answer[511];
	answerXZ[300]=answer[512];
	answerXZ[301]=answer[513];
	answerXZ[302]=answer[514];
	answerXZ[303]=answer[515];
	answerXZ[304]=answer[516];
	answerXZ[305]=answer[517];
	answerXZ[306]=answer[518];
	answerXZ[307]=answer[519];
	answerXZ[308]=answer[520];
	answerXZ[309]=answer[521];
	answerXZ[310]=answer[522];
	answerXZ[311]=answer[523];
	answerXZ[312]=answer[524];
	answerXZ[313]=answer[525];
	answerXZ[314]=answer[526];
	answerXZ[315]=answer[527];
	answerXZ[316]=answer[528];
	answerXZ[317]=answer[529];
	answerXZ[318]=answer[530];
	answerXZ[319]=answer[531];
	answerXZ[320]=answer[532];
	answerXZ[321]=answer[533];
	answerXZ[322]=answer[534];
	answerXZ[323]=answer[535];
	answerXZ[324]=answer[536];
	answerXZ[325]=answer[537];
	answerXZ[326]=answer[538];
	answerXZ[327]=answer[539];
	answerXZ[328]=answer[540];
	answerXZ[329]=answer[541];
	answerXZ[330]=answer[542];
	answerXZ[331]=answer[543];
	answerXZ[332]=answer[544];
	answerXZ[333]=answer[545];
	answerXZ[334]=answer[546];
	answerXZ[335]=answer[547];
	answerXZ[336]=answer[548];
	answerXZ[337]=answer[549];
	answerXZ[338]=answer[550];
	answerXZ[339]=answer[551];
	answerXZ[340]=answer[552];
	answerXZ[341]=answer[553];
	answerXZ[342]=answer[554];
	answerXZ[343]=answer[555];
	answerXZ[344]=answer[556];
	answerXZ[345]=answer[557];
	answerXZ[346]=answer[558];
	answerXZ[347]=answer[559];
	answerXZ[348]=answer[560];
	answerXZ[349]=answer[561];
	answerXZ[350]=answer[562];
	answerXZ[351]=answer[563];
	answerXZ[352]=answer[564];
	answerXZ[353]=answer[565];
	answerXZ[354]=answer[566];


	// A gap of 40 source entries (answer[567] to answer[606]) is skipped. The next run has an
	// offset of 252, e.g. slot 355 takes answer[607] and slot 400 takes answer[652].
	answerXZ[355]=answer[607];
	answerXZ[356]=answer[608];
	answerXZ[357]=answer[609];
	answerXZ[358]=answer[610];
	answerXZ[359]=answer[611];
	answerXZ[360]=answer[612];
	answerXZ[361]=answer[613];
	answerXZ[362]=answer[614];
	answerXZ[363]=answer[615];
	answerXZ[364]=answer[616];
	answerXZ[365]=answer[617];
	answerXZ[366]=answer[618];
	answerXZ[367]=answer[619];
	answerXZ[368]=answer[620];
	answerXZ[369]=answer[621];
	answerXZ[370]=answer[622];
	answerXZ[371]=answer[623];
	answerXZ[372]=answer[624];
	answerXZ[373]=answer[625];
	answerXZ[374]=answer[626];
	answerXZ[375]=answer[627];
	answerXZ[376]=answer[628];
	answerXZ[377]=answer[629];
	answerXZ[378]=answer[630];
	answerXZ[379]=answer[631];
	answerXZ[380]=answer[632];
	answerXZ[381]=answer[633];
	answerXZ[382]=answer[634];
	answerXZ[383]=answer[635];
	answerXZ[384]=answer[636];
	answerXZ[385]=answer[637];
	answerXZ[386]=answer[638];
	answerXZ[387]=answer[639];
	answerXZ[388]=answer[640];
	answerXZ[389]=answer[641];
	answerXZ[390]=answer[642];
	answerXZ[391]=answer[643];
	answerXZ[392]=answer[644];
	answerXZ[393]=answer[645];
	answerXZ[394]=answer[646];
	answerXZ[395]=answer[647];
	answerXZ[396]=answer[648];
	answerXZ[397]=answer[649];
	answerXZ[398]=answer[650];
	answerXZ[399]=answer[651];
	answerXZ[400]=answer[652];
	answerXZ[401]=answer[653];
	answerXZ[402]=answer[654];
	answerXZ[403]=answer[655];
	answerXZ[404]=answer[656];
	answerXZ[405]=answer[657];
	answerXZ[406]=answer[658];
	answerXZ[407]=answer[659];
	answerXZ[408]=answer[660];
	answerXZ[409]=answer[661];
	answerXZ[410]=answer[662];
	answerXZ[411]=answer[663];
	answerXZ[412]=answer[664];
	answerXZ[413]=answer[665];
	answerXZ[414]=answer[666];
	answerXZ[415]=answer[667];
	answerXZ[416]=answer[668];
	answerXZ[417]=answer[669];
	answerXZ[418]=answer[670];
	answerXZ[419]=answer[671];
	answerXZ[420]=answer[672];

	// The blank line above does not mark a gap. answer[673] follows answer[672] directly, and the
	// offset of 252 carries on to slot 437 and answer[689].
	answerXZ[421]=answer[673];
	answerXZ[422]=answer[674];
	answerXZ[423]=answer[675];
	answerXZ[424]=answer[676];
	answerXZ[425]=answer[677];
	answerXZ[426]=answer[678];
	answerXZ[427]=answer[679];
	answerXZ[428]=answer[680];
	answerXZ[429]=answer[681];
	answerXZ[430]=answer[682];
	answerXZ[431]=answer[683];
	answerXZ[432]=answer[684];
	answerXZ[433]=answer[685];
	answerXZ[434]=answer[686];
	answerXZ[435]=answer[687];
	answerXZ[436]=answer[688];
	answerXZ[437]=answer[689];


	// answer[690] to answer[695] are skipped. The offset becomes 258, so slot 438 takes
	// answer[696].
	answerXZ[438]=answer[696];
	answerXZ[439]=answer[697];
	answerXZ[440]=answer[698];
	answerXZ[441]=answer[699];
	answerXZ[442]=answer[700];
	answerXZ[443]=answer[701];
	answerXZ[444]=answer[702];
	answerXZ[445]=answer[703];
	answerXZ[446]=answer[704];
	answerXZ[447]=answer[705];
	answerXZ[448]=answer[706];
	answerXZ[449]=answer[707];

	// answer[708] to answer[720] are skipped. This run uses an offset of 271: slot 450 takes
	// answer[721] and slot 483 takes answer[754].
	answerXZ[450]=answer[721];
	answerXZ[451]=answer[722];
	answerXZ[452]=answer[723];
	answerXZ[453]=answer[724];
	answerXZ[454]=answer[725];
	answerXZ[455]=answer[726];
	answerXZ[456]=answer[727];
	answerXZ[457]=answer[728];
	answerXZ[458]=answer[729];
	answerXZ[459]=answer[730];
	answerXZ[460]=answer[731];
	answerXZ[461]=answer[732];
	answerXZ[462]=answer[733];
	answerXZ[463]=answer[734];
	answerXZ[464]=answer[735];
	answerXZ[465]=answer[736];
	answerXZ[466]=answer[737];
	answerXZ[467]=answer[738];
	answerXZ[468]=answer[739];
	answerXZ[469]=answer[740];
	answerXZ[470]=answer[741];
	answerXZ[471]=answer[742];
	answerXZ[472]=answer[743];
	answerXZ[473]=answer[744];
	answerXZ[474]=answer[745];
	answerXZ[475]=answer[746];
	answerXZ[476]=answer[747];
	answerXZ[477]=answer[748];
	answerXZ[478]=answer[749];
	answerXZ[479]=answer[750];
	answerXZ[480]=answer[751];
	answerXZ[481]=answer[752];
	answerXZ[482]=answer[753];
	answerXZ[483]=answer[754];

	// answer[755] to answer[784] are skipped, a gap of 30 entries.
	answerXZ[484]=answer[785];
	answerXZ[485]=answer[786];
	answerXZ[486]=answer[787];
	answerXZ[487]=answer[788];
	answerXZ[488]=answer[789];
	answerXZ[489]=answer[790];
	answerXZ[490]=answer[791];

	// answer[792] to answer[809] are skipped, eighteen entries; the offset becomes 319.
	answerXZ[491]=answer[810];
	answerXZ[492]=answer[811];
	answerXZ[493]=answer[812];
	answerXZ[494]=answer[813];
	answerXZ[495]=answer[814];
	answerXZ[496]=answer[815];

	// answer[816] to answer[825] are skipped.
	answerXZ[497]=answer[826];
	// answer[827] alone is skipped between these two slots.
	answerXZ[498]=answer[828];
	answerXZ[499]=answer[829];

	// answer[830] to answer[838] are skipped; slot 500 takes answer[839].
	answerXZ[500]=answer[839];
	answerXZ[501]=answer[840];
	answerXZ[502]=answer[841];
	answerXZ[503]=answer[842];
	answerXZ[504]=answer[843];

	// answer[844] to answer[853] are skipped.
	answerXZ[505]=answer[854];
	answerXZ[506]=answer[855];
	answerXZ[507]=answer[856];

	// answer[857] to answer[864] are skipped.
	answerXZ[508]=answer[865];
	answerXZ[509]=answer[866];
	answerXZ[510]=answer[867];
	answerXZ[511]=answer[868];

	// answer[869] to answer[872] are skipped.
	answerXZ[512]=answer[873];
	answerXZ[513]=answer[874];
	answerXZ[514]=answer[875];

	answerXZ[515]=answer[879];

	answerXZ[516]=answer[882];
	answerXZ[517]=answer[883];
	answerXZ[518]=answer[884];

	answerXZ[519]=answer[890];

	answerXZ[520]=answer[892];

	answerXZ[521]=answer[895];
	answerXZ[522]=answer[896];

	answerXZ[523]=answer[899];

	answerXZ[524]=answer[902];
	answerXZ[525]=answer[903];

	answerXZ[526]=answer[906];
	answerXZ[527]=answer[907];

	// A run of 17 with an offset of 382: answer[910] to answer[926] fill slots 528 to 544.
	answerXZ[528]=answer[910];
	answerXZ[529]=answer[911];
	answerXZ[530]=answer[912];
	answerXZ[531]=answer[913];
	answerXZ[532]=answer[914];
	answerXZ[533]=answer[915];
	answerXZ[534]=answer[916];
	answerXZ[535]=answer[917];
	answerXZ[536]=answer[918];
	answerXZ[537]=answer[919];
	answerXZ[538]=answer[920];
	answerXZ[539]=answer[921];
	answerXZ[540]=answer[922];
	answerXZ[541]=answer[923];
	answerXZ[542]=answer[924];
	answerXZ[543]=answer[925];
	answerXZ[544]=answer[926];


	// answer[927] to answer[936] are skipped, ten entries; the offset becomes 392, so slot 545
	// takes answer[937].
	answerXZ[545]=answer[937];
	answerXZ[546]=answer[938];
	answerXZ[547]=answer[939];
	answerXZ[548]=answer[940];
	answerXZ[549]=answer[941];
	answerXZ[550]=answer[942];

	// answer[943] to answer[946] are skipped.
	answerXZ[551]=answer[947];
	answerXZ[552]=answer[948];
	answerXZ[553]=answer[949];

	// answer[950] to answer[954] are skipped.
	answerXZ[554]=answer[955];
	answerXZ[555]=answer[956];
	answerXZ[556]=answer[957];

	// answer[958] and answer[959] are skipped, then answer[961] after this slot.
	answerXZ[557]=answer[960];

	answerXZ[558]=answer[962];

	// answer[963] and answer[964] are skipped; answer[967] to answer[971] follow as the last gap.
	answerXZ[559]=answer[965];
	answerXZ[560]=answer[966];


	// The last copy reads answer[973], the highest source index used. After this, slot 562 is the
	// last slot AnswerJ writes.
	answerXZ[561]=answer[972];
	// Scenes.Theory1 makes answerXZ 563 long, so 562 is its last valid index and slot 0 stays as
	// the array was built. Theory1 also passes 562 as the XzPool size.
	answerXZ[562]=answer[973];




	}
	
} 
