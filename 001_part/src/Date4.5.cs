using System;
using UnityEngine;



/// <summary>
/// Holds one master texture array, Image, and three category arrays that are filled from it by
/// fixed positions. All four arrays are public fields and are expected to be assigned and sized
/// before any of the fill methods run. None of the fill methods allocates, resizes or clears an
/// array. A category array that is longer than the number of slots a method writes keeps whatever
/// it held beyond the last written slot.
/// </summary>
[Serializable]
public class Date4 : MonoBehaviour
{
    /// <summary>
    /// Master set. The three fill methods read positions 0 through 800, so this array needs at
    /// least 801 entries. A shorter array throws IndexOutOfRangeException at the first position
    /// past its end. The fill methods assume a texture's meaning is tied to its position here.
    /// Inserting, removing or reordering entries shifts every later texture into the wrong
    /// category, so new entries belong at the end, with the index tables updated to match.
    /// </summary>
    public Texture2D[] Image;

    /// <summary>
    /// Filled by ImageI. It needs at least 456 entries, with slots 0 through 455 written. A null
    /// array throws NullReferenceException on the first write.
    /// </summary>
    public Texture2D[] ImagePD;


    /// <summary>
    /// Filled by ImageJ. It needs at least 262 entries, with slots 0 through 261 written.
    /// </summary>
    public Texture2D[] ImageXZ;


    /// <summary>
    /// Filled by ImageJJ. It needs at least 85 entries, with slots 0 through 84 written.
    /// </summary>
    public Texture2D[] ImageDX;








    /// <summary>
    /// Copies a fixed, hand-written selection of master positions into ImagePD, in slot order. Only
    /// the reference is copied, because Texture2D is a class, so ImagePD and Image point at the
    /// same texture objects. Changing a texture's pixels through either array shows up in both,
    /// while assigning a new texture to a slot in one array does not change the other. If Image is
    /// too short, the method throws partway through, and the slots written before the failing line
    /// keep their new values. The method can be called again; it simply writes the same references
    /// over the same slots.
    /// </summary>
    public virtual void ImageI()
    {
        // Slot 0 of every category takes master position 0, so that one texture appears in all
        // three lists. Apart from this, the three tables read different positions. The slot counts
        // are 456 + 262 + 85 = 803, which is the 801 positions 0..800 plus two extra reads of
        // position 0. Adding a position to one list without removing it from another makes that
        // texture show in two categories.
        ImagePD[0] = Image[0];
        ImagePD[1] = Image[11];
        ImagePD[2] = Image[40];
        ImagePD[3] = Image[41];
        ImagePD[4] = Image[43];
        ImagePD[5] = Image[46];
        ImagePD[6] = Image[47];
        ImagePD[7] = Image[48];
        ImagePD[8] = Image[49];
        // The master positions rise with the slot number throughout this table, so a slot's
        // position can be found by walking forward. Keep that order when inserting, otherwise the
        // slots used by other screens shift.
        ImagePD[9] = Image[52];
        ImagePD[10] = Image[53];
        ImagePD[11] = Image[54];
        ImagePD[12] = Image[55];
        ImagePD[13] = Image[56];
        ImagePD[14] = Image[61];
        ImagePD[15] = Image[62];
        ImagePD[16] = Image[63];
        ImagePD[17] = Image[64];
        ImagePD[18] = Image[69];
        ImagePD[19] = Image[70];
        ImagePD[20] = Image[74];
        ImagePD[21] = Image[75];
        ImagePD[22] = Image[76];
        ImagePD[23] = Image[77];
        ImagePD[24] = Image[83];
        ImagePD[25] = Image[84];
        ImagePD[26] = Image[93];
        ImagePD[27] = Image[94];
        ImagePD[28] = Image[105];
        ImagePD[29] = Image[106];
        ImagePD[30] = Image[107];
        ImagePD[31] = Image[108];
        ImagePD[32] = Image[109];
        ImagePD[33] = Image[110];
        ImagePD[34] = Image[111];
        ImagePD[35] = Image[112];
        ImagePD[36] = Image[113];
        ImagePD[37] = Image[114];
        ImagePD[38] = Image[115];
        ImagePD[39] = Image[116];
        ImagePD[40] = Image[117];
        ImagePD[41] = Image[126];
        ImagePD[42] = Image[127];
        ImagePD[43] = Image[128];
        ImagePD[44] = Image[129];
        ImagePD[45] = Image[134];
        ImagePD[46] = Image[135];
        ImagePD[47] = Image[136];
        ImagePD[48] = Image[137];
        ImagePD[49] = Image[138];
        ImagePD[50] = Image[139];
        ImagePD[51] = Image[141];
        ImagePD[52] = Image[142];
        ImagePD[53] = Image[143];
        ImagePD[54] = Image[144];
        ImagePD[55] = Image[151];
        ImagePD[56] = Image[155];
        ImagePD[57] = Image[156];
        ImagePD[58] = Image[157];
        ImagePD[59] = Image[159];
        ImagePD[60] = Image[160];
        ImagePD[61] = Image[169];
        ImagePD[62] = Image[171];
        ImagePD[63] = Image[172];
        ImagePD[64] = Image[185];
        ImagePD[65] = Image[186];
        ImagePD[66] = Image[187];
        ImagePD[67] = Image[188];
        ImagePD[68] = Image[189];
        ImagePD[69] = Image[190];
        ImagePD[70] = Image[191];
        ImagePD[71] = Image[192];
        ImagePD[72] = Image[193];
        ImagePD[73] = Image[198];
        ImagePD[74] = Image[199];
        ImagePD[75] = Image[200];
        ImagePD[76] = Image[204];
        ImagePD[77] = Image[205];
        ImagePD[78] = Image[206];
        ImagePD[79] = Image[207];
        ImagePD[80] = Image[214];
        ImagePD[81] = Image[215];
        ImagePD[82] = Image[216];
        ImagePD[83] = Image[217];
        ImagePD[84] = Image[218];
        ImagePD[85] = Image[219];
        ImagePD[86] = Image[220];
        ImagePD[87] = Image[226];
        ImagePD[88] = Image[227];
        ImagePD[89] = Image[228];
        ImagePD[90] = Image[234];
        ImagePD[91] = Image[235];
        ImagePD[92] = Image[236];
        ImagePD[93] = Image[237];
        ImagePD[94] = Image[238];
        ImagePD[95] = Image[239];
        ImagePD[96] = Image[247];
        ImagePD[97] = Image[248];
        ImagePD[98] = Image[249];
        ImagePD[99] = Image[250];
        ImagePD[100] = Image[251];
        ImagePD[101] = Image[252];
        ImagePD[102] = Image[253];
        ImagePD[103] = Image[254];
        ImagePD[104] = Image[255];
        // From this slot through slot 273, master positions 256 to 424 map one to one with no
        // gaps, so here slot n reads position n + 150. For example, slot 105 reads 255 + 1 = 256,
        // and slot 273 reads 424.
        ImagePD[105] = Image[256];
        ImagePD[106] = Image[257];
        ImagePD[107] = Image[258];
        ImagePD[108] = Image[259];
        ImagePD[109] = Image[260];
        ImagePD[110] = Image[261];
        ImagePD[111] = Image[262];
        ImagePD[112] = Image[263];
        ImagePD[113] = Image[264];
        ImagePD[114] = Image[265];
        ImagePD[115] = Image[266];
        ImagePD[116] = Image[267];
        ImagePD[117] = Image[268];
        ImagePD[118] = Image[269];
        ImagePD[119] = Image[270];
        ImagePD[120] = Image[271];
        ImagePD[121] = Image[272];
        ImagePD[122] = Image[273];
        ImagePD[123] = Image[274];
        ImagePD[124] = Image[275];
        ImagePD[125] = Image[276];
        ImagePD[126] = Image[277];
        ImagePD[127] = Image[278];
        ImagePD[128] = Image[279];
        ImagePD[129] = Image[280];
        ImagePD[130] = Image[281];
        ImagePD[131] = Image[282];
        ImagePD[132] = Image[283];
        ImagePD[133] = Image[284];
        ImagePD[134] = Image[285];
        ImagePD[135] = Image[286];
        ImagePD[136] = Image[287];
        ImagePD[137] = Image[288];
        ImagePD[138] = Image[289];
        ImagePD[139] = Image[290];
        ImagePD[140] = Image[291];
        ImagePD[141] = Image[292];
        ImagePD[142] = Image[293];
        ImagePD[143] = Image[294];
        ImagePD[144] = Image[295];
        ImagePD[145] = Image[296];
        ImagePD[146] = Image[297];
        ImagePD[147] = Image[298];
        ImagePD[148] = Image[299];
        ImagePD[149] = Image[300];
        ImagePD[150] = Image[301];
        ImagePD[151] = Image[302];
        ImagePD[152] = Image[303];
        ImagePD[153] = Image[304];
        ImagePD[154] = Image[305];
        ImagePD[155] = Image[306];
        ImagePD[156] = Image[307];
        ImagePD[157] = Image[308];
        ImagePD[158] = Image[309];
        ImagePD[159] = Image[310];
        ImagePD[160] = Image[311];
        ImagePD[161] = Image[312];
        ImagePD[162] = Image[313];
        ImagePD[163] = Image[314];
        ImagePD[164] = Image[315];
        ImagePD[165] = Image[316];
        ImagePD[166] = Image[317];
        ImagePD[167] = Image[318];
        ImagePD[168] = Image[319];
        ImagePD[169] = Image[320];
        ImagePD[170] = Image[321];
        ImagePD[171] = Image[322];
        ImagePD[172] = Image[323];
        ImagePD[173] = Image[324];
        ImagePD[174] = Image[325];
        ImagePD[175] = Image[326];
        ImagePD[176] = Image[327];
        ImagePD[177] = Image[328];
        ImagePD[178] = Image[329];
        ImagePD[179] = Image[330];
        ImagePD[180] = Image[331];
        ImagePD[181] = Image[332];
        ImagePD[182] = Image[333];
        ImagePD[183] = Image[334];
        ImagePD[184] = Image[335];
        ImagePD[185] = Image[336];
        ImagePD[186] = Image[337];
        ImagePD[187] = Image[338];
        ImagePD[188] = Image[339];
        ImagePD[189] = Image[340];
        ImagePD[190] = Image[341];
        ImagePD[191] = Image[342];
        ImagePD[192] = Image[343];
        ImagePD[193] = Image[344];
        ImagePD[194] = Image[345];
        ImagePD[195] = Image[346];
        ImagePD[196] = Image[347];
        ImagePD[197] = Image[348];
        ImagePD[198] = Image[349];
        ImagePD[199] = Image[350];
        ImagePD[200] = Image[351];
        ImagePD[201] = Image[352];
        ImagePD[202] = Image[353];
        ImagePD[203] = Image[354];
        ImagePD[204] = Image[355];
        ImagePD[205] = Image[356];
        ImagePD[206] = Image[357];
        ImagePD[207] = Image[358];
        ImagePD[208] = Image[359];
        ImagePD[209] = Image[360];
        ImagePD[210] = Image[361];
        ImagePD[211] = Image[362];
        ImagePD[212] = Image[363];
        ImagePD[213] = Image[364];
        ImagePD[214] = Image[365];
        ImagePD[215] = Image[366];
        ImagePD[216] = Image[367];
        ImagePD[217] = Image[368];
        ImagePD[218] = Image[369];
        ImagePD[219] = Image[370];
        ImagePD[220] = Image[371];
        ImagePD[221] = Image[372];
        ImagePD[222] = Image[373];
        ImagePD[223] = Image[374];
        ImagePD[224] = Image[375];
        ImagePD[225] = Image[376];
        ImagePD[226] = Image[377];
        ImagePD[227] = Image[378];
        ImagePD[228] = Image[379];
        ImagePD[229] = Image[380];
        ImagePD[230] = Image[381];
        ImagePD[231] = Image[382];
        ImagePD[232] = Image[383];
        ImagePD[233] = Image[384];
        ImagePD[234] = Image[385];
        ImagePD[235] = Image[386];
        ImagePD[236] = Image[387];
        ImagePD[237] = Image[388];
        ImagePD[238] = Image[389];
        ImagePD[239] = Image[390];
        ImagePD[240] = Image[391];
        ImagePD[241] = Image[392];
        ImagePD[242] = Image[393];
        ImagePD[243] = Image[394];
        ImagePD[244] = Image[395];
        ImagePD[245] = Image[396];
        ImagePD[246] = Image[397];
        ImagePD[247] = Image[398];
        ImagePD[248] = Image[399];
        ImagePD[249] = Image[400];
        ImagePD[250] = Image[401];
        ImagePD[251] = Image[402];
        ImagePD[252] = Image[403];
        ImagePD[253] = Image[404];
        ImagePD[254] = Image[405];
        ImagePD[255] = Image[406];
        ImagePD[256] = Image[407];
        ImagePD[257] = Image[408];
        ImagePD[258] = Image[409];
        ImagePD[259] = Image[410];
        ImagePD[260] = Image[411];
        ImagePD[261] = Image[412];
        ImagePD[262] = Image[413];
        ImagePD[263] = Image[414];
        ImagePD[264] = Image[415];
        ImagePD[265] = Image[416];
        ImagePD[266] = Image[417];
        ImagePD[267] = Image[418];
        ImagePD[268] = Image[419];
        ImagePD[269] = Image[420];
        ImagePD[270] = Image[421];
        ImagePD[271] = Image[422];
        ImagePD[272] = Image[423];
        ImagePD[273] = Image[424];
        // Position 425 is skipped here because ImageJ reads it; the run continues at 426.
        ImagePD[274] = Image[426];
        ImagePD[275] = Image[427];
        ImagePD[276] = Image[433];
        ImagePD[277] = Image[434];
        ImagePD[278] = Image[435];
        ImagePD[279] = Image[436];
        ImagePD[280] = Image[437];
        ImagePD[281] = Image[438];
        ImagePD[282] = Image[439];
        ImagePD[283] = Image[440];
        ImagePD[284] = Image[441];
        ImagePD[285] = Image[442];
        ImagePD[286] = Image[443];
        ImagePD[287] = Image[444];
        ImagePD[288] = Image[446];
        ImagePD[289] = Image[447];
        ImagePD[290] = Image[448];
        ImagePD[291] = Image[452];
        ImagePD[292] = Image[462];
        ImagePD[293] = Image[463];
        ImagePD[294] = Image[473];
        ImagePD[295] = Image[474];
        ImagePD[296] = Image[475];
        ImagePD[297] = Image[476];
        ImagePD[298] = Image[477];
        ImagePD[299] = Image[478];
        ImagePD[300] = Image[480];
        ImagePD[301] = Image[481];
        ImagePD[302] = Image[482];
        ImagePD[303] = Image[485];
        ImagePD[304] = Image[489];
        ImagePD[305] = Image[490];
        ImagePD[306] = Image[491];
        ImagePD[307] = Image[492];
        ImagePD[308] = Image[497];
        ImagePD[309] = Image[498];
        ImagePD[310] = Image[499];
        ImagePD[311] = Image[500];
        ImagePD[312] = Image[501];
        ImagePD[313] = Image[502];
        ImagePD[314] = Image[503];
        ImagePD[315] = Image[504];
        ImagePD[316] = Image[505];
        ImagePD[317] = Image[506];
        ImagePD[318] = Image[509];
        ImagePD[319] = Image[510];
        ImagePD[320] = Image[511];
        ImagePD[321] = Image[515];
        ImagePD[322] = Image[535];
        ImagePD[323] = Image[536];
        ImagePD[324] = Image[537];
        ImagePD[325] = Image[538];
        ImagePD[326] = Image[539];
        ImagePD[327] = Image[540];
        ImagePD[328] = Image[541];
        ImagePD[329] = Image[542];
        ImagePD[330] = Image[543];
        ImagePD[331] = Image[544];
        ImagePD[332] = Image[545];
        ImagePD[333] = Image[546];
        ImagePD[334] = Image[547];
        ImagePD[335] = Image[548];
        ImagePD[336] = Image[550];
        ImagePD[337] = Image[557];
        ImagePD[338] = Image[564];
        ImagePD[339] = Image[565];
        ImagePD[340] = Image[567];
        ImagePD[341] = Image[572];
        ImagePD[342] = Image[573];
        ImagePD[343] = Image[582];
        ImagePD[344] = Image[583];
        ImagePD[345] = Image[584];
        ImagePD[346] = Image[591];
        ImagePD[347] = Image[592];
        ImagePD[348] = Image[593];
        ImagePD[349] = Image[594];
        ImagePD[350] = Image[595];
        ImagePD[351] = Image[596];
        ImagePD[352] = Image[597];
        ImagePD[353] = Image[610];
        ImagePD[354] = Image[611];
        ImagePD[355] = Image[612];
        ImagePD[356] = Image[613];
        ImagePD[357] = Image[616];
        ImagePD[358] = Image[617];
        ImagePD[359] = Image[622];
        ImagePD[360] = Image[623];
        ImagePD[361] = Image[624];
        ImagePD[362] = Image[625];
        ImagePD[363] = Image[629];
        ImagePD[364] = Image[630];
        ImagePD[365] = Image[631];
        ImagePD[366] = Image[632];
        ImagePD[367] = Image[649];
        ImagePD[368] = Image[650];
        ImagePD[369] = Image[651];
        ImagePD[370] = Image[652];
        ImagePD[371] = Image[653];
        ImagePD[372] = Image[654];
        ImagePD[373] = Image[655];
        ImagePD[374] = Image[656];
        ImagePD[375] = Image[657];
        ImagePD[376] = Image[658];
        ImagePD[377] = Image[659];
        ImagePD[378] = Image[660];
        ImagePD[379] = Image[661];
        ImagePD[380] = Image[662];
        ImagePD[381] = Image[663];
        ImagePD[382] = Image[664];
        ImagePD[383] = Image[665];
        ImagePD[384] = Image[666];
        ImagePD[385] = Image[667];
        ImagePD[386] = Image[668];
        ImagePD[387] = Image[674];
        ImagePD[388] = Image[675];
        ImagePD[389] = Image[676];
        ImagePD[390] = Image[680];
        ImagePD[391] = Image[687];
        ImagePD[392] = Image[688];
        ImagePD[393] = Image[689];
        ImagePD[394] = Image[690];
        ImagePD[395] = Image[691];
        ImagePD[396] = Image[692];
        ImagePD[397] = Image[693];
        ImagePD[398] = Image[700];
        ImagePD[399] = Image[701];
        ImagePD[400] = Image[702];
        ImagePD[401] = Image[703];
        ImagePD[402] = Image[704];
        ImagePD[403] = Image[709];
        ImagePD[404] = Image[710];
        ImagePD[405] = Image[711];
        ImagePD[406] = Image[712];
        ImagePD[407] = Image[713];
        ImagePD[408] = Image[718];
        ImagePD[409] = Image[719];
        ImagePD[410] = Image[725];
        ImagePD[411] = Image[726];
        ImagePD[412] = Image[731];
        ImagePD[413] = Image[732];
        ImagePD[414] = Image[733];
        ImagePD[415] = Image[734];
        ImagePD[416] = Image[735];
        ImagePD[417] = Image[736];
        ImagePD[418] = Image[739];
        ImagePD[419] = Image[740];
        ImagePD[420] = Image[743];
        ImagePD[421] = Image[744];
        ImagePD[422] = Image[747];
        ImagePD[423] = Image[748];
        ImagePD[424] = Image[749];
        ImagePD[425] = Image[750];
        ImagePD[426] = Image[751];
        ImagePD[427] = Image[752];
        ImagePD[428] = Image[755];
        ImagePD[429] = Image[756];
        ImagePD[430] = Image[761];
        ImagePD[431] = Image[762];
        ImagePD[432] = Image[763];
        ImagePD[433] = Image[764];
        ImagePD[434] = Image[765];
        ImagePD[435] = Image[767];
        ImagePD[436] = Image[768];
        ImagePD[437] = Image[770];
        ImagePD[438] = Image[771];
        ImagePD[439] = Image[776];
        ImagePD[440] = Image[777];
        ImagePD[441] = Image[778];
        ImagePD[442] = Image[780];
        ImagePD[443] = Image[781];
        ImagePD[444] = Image[782];
        ImagePD[445] = Image[784];
        ImagePD[446] = Image[787];
        ImagePD[447] = Image[788];
        ImagePD[448] = Image[789];
        ImagePD[449] = Image[790];
        ImagePD[450] = Image[791];
        ImagePD[451] = Image[795];
        ImagePD[452] = Image[796];
        ImagePD[453] = Image[797];
        ImagePD[454] = Image[798];
        // Last slot written, index 455, reading position 800, the highest master position any
        // table reads. That is where the 801-entry minimum for Image comes from.
        ImagePD[455] = Image[800];
    }

    /// <summary>
    /// Fills ImageXZ the same way ImageI fills ImagePD: the same reference copy and the same
    /// partial-write behavior when Image is too short. It shares no state with the other fill
    /// methods beyond reading Image, so the three can run in any order.
    /// </summary>
    public virtual void ImageJ()
    {
        // Positions 0 through 8 map straight across, so for these slots the slot index equals the
        // master position.
        ImageXZ[0] = Image[0];
        ImageXZ[1] = Image[1];
        ImageXZ[2] = Image[2];
        ImageXZ[3] = Image[3];
        ImageXZ[4] = Image[4];
        ImageXZ[5] = Image[5];
        ImageXZ[6] = Image[6];
        ImageXZ[7] = Image[7];
        ImageXZ[8] = Image[8];
        ImageXZ[9] = Image[16];
        ImageXZ[10] = Image[17];
        ImageXZ[11] = Image[18];
        ImageXZ[12] = Image[19];
        ImageXZ[13] = Image[20];
        ImageXZ[14] = Image[21];
        ImageXZ[15] = Image[22];
        ImageXZ[16] = Image[23];
        ImageXZ[17] = Image[24];
        ImageXZ[18] = Image[38];
        ImageXZ[19] = Image[39];
        ImageXZ[20] = Image[42];
        ImageXZ[21] = Image[44];
        ImageXZ[22] = Image[45];
        ImageXZ[23] = Image[50];
        ImageXZ[24] = Image[51];
        ImageXZ[25] = Image[57];
        ImageXZ[26] = Image[58];
        ImageXZ[27] = Image[65];
        ImageXZ[28] = Image[66];
        ImageXZ[29] = Image[67];
        ImageXZ[30] = Image[68];
        ImageXZ[31] = Image[71];
        ImageXZ[32] = Image[78];
        ImageXZ[33] = Image[79];
        ImageXZ[34] = Image[80];
        ImageXZ[35] = Image[81];
        ImageXZ[36] = Image[82];
        ImageXZ[37] = Image[89];
        ImageXZ[38] = Image[90];
        ImageXZ[39] = Image[91];
        ImageXZ[40] = Image[92];
        ImageXZ[41] = Image[95];
        ImageXZ[42] = Image[96];
        ImageXZ[43] = Image[97];
        ImageXZ[44] = Image[98];
        ImageXZ[45] = Image[99];
        ImageXZ[46] = Image[100];
        ImageXZ[47] = Image[101];
        ImageXZ[48] = Image[102];
        ImageXZ[49] = Image[103];
        ImageXZ[50] = Image[104];
        ImageXZ[51] = Image[118];
        ImageXZ[52] = Image[120];
        ImageXZ[53] = Image[121];
        ImageXZ[54] = Image[122];
        ImageXZ[55] = Image[123];
        ImageXZ[56] = Image[124];
        ImageXZ[57] = Image[125];
        ImageXZ[58] = Image[130];
        ImageXZ[59] = Image[133];
        ImageXZ[60] = Image[140];
        ImageXZ[61] = Image[145];
        ImageXZ[62] = Image[146];
        ImageXZ[63] = Image[147];
        ImageXZ[64] = Image[148];
        ImageXZ[65] = Image[149];
        ImageXZ[66] = Image[150];
        ImageXZ[67] = Image[152];
        ImageXZ[68] = Image[153];
        ImageXZ[69] = Image[154];
        ImageXZ[70] = Image[164];
        ImageXZ[71] = Image[165];
        ImageXZ[72] = Image[166];
        ImageXZ[73] = Image[167];
        ImageXZ[74] = Image[168];
        ImageXZ[75] = Image[176];
        ImageXZ[76] = Image[177];
        ImageXZ[77] = Image[178];
        ImageXZ[78] = Image[179];
        ImageXZ[79] = Image[180];
        ImageXZ[80] = Image[181];
        ImageXZ[81] = Image[182];
        ImageXZ[82] = Image[183];
        ImageXZ[83] = Image[184];
        ImageXZ[84] = Image[194];
        ImageXZ[85] = Image[195];
        ImageXZ[86] = Image[196];
        ImageXZ[87] = Image[197];
        ImageXZ[88] = Image[201];
        ImageXZ[89] = Image[202];
        ImageXZ[90] = Image[203];
        ImageXZ[91] = Image[210];
        ImageXZ[92] = Image[211];
        ImageXZ[93] = Image[212];
        ImageXZ[94] = Image[213];
        ImageXZ[95] = Image[223];
        ImageXZ[96] = Image[224];
        ImageXZ[97] = Image[225];
        ImageXZ[98] = Image[230];
        ImageXZ[99] = Image[231];
        ImageXZ[100] = Image[232];
        ImageXZ[101] = Image[233];
        ImageXZ[102] = Image[240];
        ImageXZ[103] = Image[241];
        ImageXZ[104] = Image[242];
        ImageXZ[105] = Image[243];
        ImageXZ[106] = Image[244];
        ImageXZ[107] = Image[245];
        ImageXZ[108] = Image[246];
        // Jumps from position 246 to 425 because positions 247 to 424 all belong to ImagePD.
        ImageXZ[109] = Image[425];
        ImageXZ[110] = Image[428];
        ImageXZ[111] = Image[429];
        ImageXZ[112] = Image[430];
        ImageXZ[113] = Image[431];
        ImageXZ[114] = Image[432];
        ImageXZ[115] = Image[445];
        ImageXZ[116] = Image[449];
        ImageXZ[117] = Image[450];
        ImageXZ[118] = Image[451];
        ImageXZ[119] = Image[454];
        ImageXZ[120] = Image[455];
        ImageXZ[121] = Image[457];
        ImageXZ[122] = Image[458];
        ImageXZ[123] = Image[459];
        ImageXZ[124] = Image[460];
        ImageXZ[125] = Image[461];
        ImageXZ[126] = Image[464];
        ImageXZ[127] = Image[465];
        ImageXZ[128] = Image[466];
        ImageXZ[129] = Image[467];
        ImageXZ[130] = Image[468];
        ImageXZ[131] = Image[469];
        ImageXZ[132] = Image[470];
        ImageXZ[133] = Image[471];
        ImageXZ[134] = Image[472];
        ImageXZ[135] = Image[484];
        ImageXZ[136] = Image[487];
        ImageXZ[137] = Image[488];
        ImageXZ[138] = Image[493];
        ImageXZ[139] = Image[494];
        ImageXZ[140] = Image[495];
        ImageXZ[141] = Image[496];
        ImageXZ[142] = Image[507];
        ImageXZ[143] = Image[508];
        ImageXZ[144] = Image[513];
        ImageXZ[145] = Image[514];
        ImageXZ[146] = Image[516];
        ImageXZ[147] = Image[517];
        ImageXZ[148] = Image[520];
        ImageXZ[149] = Image[521];
        ImageXZ[150] = Image[522];
        ImageXZ[151] = Image[523];
        ImageXZ[152] = Image[524];
        ImageXZ[153] = Image[525];
        ImageXZ[154] = Image[526];
        ImageXZ[155] = Image[527];
        ImageXZ[156] = Image[528];
        ImageXZ[157] = Image[529];
        ImageXZ[158] = Image[530];
        ImageXZ[159] = Image[531];
        ImageXZ[160] = Image[532];
        ImageXZ[161] = Image[533];
        ImageXZ[162] = Image[534];
        ImageXZ[163] = Image[551];
        ImageXZ[164] = Image[553];
        ImageXZ[165] = Image[559];
        ImageXZ[166] = Image[560];
        ImageXZ[167] = Image[561];
        ImageXZ[168] = Image[562];
        ImageXZ[169] = Image[563];
        ImageXZ[170] = Image[568];
        ImageXZ[171] = Image[570];
        ImageXZ[172] = Image[575];
        ImageXZ[173] = Image[578];
        ImageXZ[174] = Image[579];
        ImageXZ[175] = Image[580];
        ImageXZ[176] = Image[581];
        ImageXZ[177] = Image[586];
        ImageXZ[178] = Image[587];
        ImageXZ[179] = Image[588];
        ImageXZ[180] = Image[589];
        ImageXZ[181] = Image[590];
        ImageXZ[182] = Image[598];
        ImageXZ[183] = Image[599];
        ImageXZ[184] = Image[600];
        ImageXZ[185] = Image[604];
        ImageXZ[186] = Image[605];
        ImageXZ[187] = Image[606];
        ImageXZ[188] = Image[607];
        ImageXZ[189] = Image[608];
        ImageXZ[190] = Image[609];
        ImageXZ[191] = Image[615];
        ImageXZ[192] = Image[618];
        ImageXZ[193] = Image[619];
        ImageXZ[194] = Image[620];
        ImageXZ[195] = Image[621];
        ImageXZ[196] = Image[627];
        ImageXZ[197] = Image[628];
        ImageXZ[198] = Image[634];
        ImageXZ[199] = Image[635];
        ImageXZ[200] = Image[636];
        ImageXZ[201] = Image[637];
        ImageXZ[202] = Image[638];
        ImageXZ[203] = Image[639];
        ImageXZ[204] = Image[640];
        ImageXZ[205] = Image[641];
        ImageXZ[206] = Image[642];
        ImageXZ[207] = Image[643];
        ImageXZ[208] = Image[644];
        ImageXZ[209] = Image[645];
        ImageXZ[210] = Image[646];
        ImageXZ[211] = Image[647];
        ImageXZ[212] = Image[648];
        ImageXZ[213] = Image[672];
        ImageXZ[214] = Image[673];
        ImageXZ[215] = Image[677];
        ImageXZ[216] = Image[678];
        ImageXZ[217] = Image[679];
        ImageXZ[218] = Image[681];
        ImageXZ[219] = Image[682];
        ImageXZ[220] = Image[683];
        ImageXZ[221] = Image[684];
        ImageXZ[222] = Image[685];
        ImageXZ[223] = Image[686];
        ImageXZ[224] = Image[696];
        ImageXZ[225] = Image[697];
        ImageXZ[226] = Image[698];
        ImageXZ[227] = Image[699];
        ImageXZ[228] = Image[706];
        ImageXZ[229] = Image[707];
        ImageXZ[230] = Image[708];
        ImageXZ[231] = Image[717];
        ImageXZ[232] = Image[721];
        ImageXZ[233] = Image[722];
        ImageXZ[234] = Image[723];
        ImageXZ[235] = Image[724];
        ImageXZ[236] = Image[728];
        ImageXZ[237] = Image[729];
        ImageXZ[238] = Image[730];
        ImageXZ[239] = Image[738];
        ImageXZ[240] = Image[741];
        ImageXZ[241] = Image[742];
        ImageXZ[242] = Image[745];
        ImageXZ[243] = Image[746];
        ImageXZ[244] = Image[754];
        ImageXZ[245] = Image[758];
        ImageXZ[246] = Image[759];
        ImageXZ[247] = Image[760];
        ImageXZ[248] = Image[766];
        ImageXZ[249] = Image[769];
        ImageXZ[250] = Image[772];
        ImageXZ[251] = Image[773];
        ImageXZ[252] = Image[774];
        ImageXZ[253] = Image[775];
        ImageXZ[254] = Image[779];
        ImageXZ[255] = Image[783];
        ImageXZ[256] = Image[785];
        ImageXZ[257] = Image[786];
        ImageXZ[258] = Image[792];
        ImageXZ[259] = Image[793];
        ImageXZ[260] = Image[794];
        // Last slot written, index 261, reading position 799.
        ImageXZ[261] = Image[799];
    }

    /// <summary>
    /// Fills ImageDX, the smallest category, from the positions that are not read by the other two
    /// tables, except shared position 0. Like the others, it copies references in ascending
    /// position order.
    /// </summary>
    public virtual void ImageJJ()
    {
        ImageDX[0] = Image[0];
        ImageDX[1] = Image[9];
        ImageDX[2] = Image[10];
        ImageDX[3] = Image[12];
        ImageDX[4] = Image[13];
        ImageDX[5] = Image[14];
        ImageDX[6] = Image[15];
        ImageDX[7] = Image[25];
        ImageDX[8] = Image[26];
        ImageDX[9] = Image[27];
        ImageDX[10] = Image[28];
        ImageDX[11] = Image[29];
        ImageDX[12] = Image[30];
        ImageDX[13] = Image[31];
        ImageDX[14] = Image[32];
        ImageDX[15] = Image[33];
        ImageDX[16] = Image[34];
        ImageDX[17] = Image[35];
        ImageDX[18] = Image[36];
        ImageDX[19] = Image[37];
        ImageDX[20] = Image[59];
        ImageDX[21] = Image[60];
        ImageDX[22] = Image[72];
        ImageDX[23] = Image[73];
        ImageDX[24] = Image[85];
        ImageDX[25] = Image[86];
        ImageDX[26] = Image[87];
        ImageDX[27] = Image[88];
        ImageDX[28] = Image[119];
        ImageDX[29] = Image[131];
        ImageDX[30] = Image[132];
        ImageDX[31] = Image[158];
        ImageDX[32] = Image[161];
        ImageDX[33] = Image[162];
        ImageDX[34] = Image[163];
        ImageDX[35] = Image[170];
        ImageDX[36] = Image[173];
        ImageDX[37] = Image[174];
        ImageDX[38] = Image[175];
        ImageDX[39] = Image[208];
        ImageDX[40] = Image[209];
        ImageDX[41] = Image[221];
        ImageDX[42] = Image[222];
        ImageDX[43] = Image[229];
        // Jumps from position 229 to 453; no position in between is read by this table.
        ImageDX[44] = Image[453];
        ImageDX[45] = Image[456];
        ImageDX[46] = Image[479];
        ImageDX[47] = Image[483];
        ImageDX[48] = Image[486];
        ImageDX[49] = Image[512];
        ImageDX[50] = Image[518];
        ImageDX[51] = Image[519];
        ImageDX[52] = Image[549];
        ImageDX[53] = Image[552];
        ImageDX[54] = Image[554];
        ImageDX[55] = Image[555];
        ImageDX[56] = Image[556];
        ImageDX[57] = Image[558];
        ImageDX[58] = Image[566];
        ImageDX[59] = Image[569];
        ImageDX[60] = Image[571];
        ImageDX[61] = Image[574];
        ImageDX[62] = Image[576];
        ImageDX[63] = Image[577];
        ImageDX[64] = Image[585];
        ImageDX[65] = Image[601];
        ImageDX[66] = Image[602];
        ImageDX[67] = Image[603];
        ImageDX[68] = Image[614];
        ImageDX[69] = Image[626];
        ImageDX[70] = Image[633];
        ImageDX[71] = Image[669];
        ImageDX[72] = Image[670];
        ImageDX[73] = Image[671];
        ImageDX[74] = Image[694];
        ImageDX[75] = Image[695];
        ImageDX[76] = Image[705];
        ImageDX[77] = Image[714];
        ImageDX[78] = Image[715];
        ImageDX[79] = Image[716];
        ImageDX[80] = Image[720];
        ImageDX[81] = Image[727];
        ImageDX[82] = Image[737];
        ImageDX[83] = Image[753];
        // Last slot written, index 84, reading position 757.
        ImageDX[84] = Image[757];
    }

    /// <summary>
    /// Empty and virtual, so it does nothing unless a subclass overrides it. The fill methods are
    /// not called from here, so whatever uses the category arrays must call ImageI, ImageJ and
    /// ImageJJ itself before reading them.
    /// </summary>
    public virtual void Main()
    {
    }
}
