/*
 * Gives int identifiers from 1 to 411 fixed names, so the rest of the program can write CSDP.NAME
 * instead of a bare number. Related identifiers mostly sit in consecutive runs, such as front/back
 * pairs, numbered series and groups of four area bounds, and a few runs keep a fixed offset from
 * one another. Three values are shared by two names, and several ranges of numbers have no name at
 * all. There is no state, no method and no call order; every member is a compile-time constant.
 */
namespace ScanCRNet
{
    /// <summary>
    /// Holds only const members, which C# treats as static, so an instance made with new CSDP() or
    /// default carries no data and the values are read through the type name. Const values are
    /// copied into calling code when it compiles, so a renumbered value here reaches another
    /// assembly only after that assembly is rebuilt. The compiler never checks these values for
    /// uniqueness, so two names can silently share one number.
    /// </summary>
    public struct CSDP
    {
        /// <summary>
        /// WIDTH and PAGEWIDTH both equal 1, and LENGTH and PAGELENGTH both equal 2, so code
        /// receiving the number cannot tell which name was used; putting both names of a pair in
        /// one switch is a duplicate case label compile error.
        /// </summary>
        public const int   WIDTH				     = 1;
        public const int   PAGEWIDTH				 = 1;
        public const int   LENGTH				     = 2;
        public const int   PAGELENGTH			     = 2;
        public const int   FEEDER				     = 3;
        public const int   ED					     = 4;
        public const int   BRIGHTNESS			     = 5;
        public const int   XRESOLUTION			     = 6;
        public const int   YRESOLUTION			     = 7;
        public const int   COMPRESSION			     = 8;
        public const int   FUNCTIONSHEET			 = 9;
        public const int   CONTROLLSHEET			 = 10;
        public const int   JOBSEPARATOR			     = 11;
        public const int   AUTOSIZE				     = 12;
        public const int   FUNCTIONRESULT		     = 13;
        public const int   FEEDINGOPTION			 = 14;
        public const int   DOCUMENTNAME			     = 15;
        public const int   DOCUMENTNAMELENGTH	     = 16;
        public const int   READAHEAD			     = 17;
        public const int   WRITEAMOUNT			     = 18;
        public const int   FILETYPE				     = 19;
        public const int   BITPERPIXEL			     = 20;
        /// <summary>
        /// BITSPERSAMPLE repeats BITPERPIXEL's 20, the third shared value in this struct; a table
        /// keyed by these constants holds one entry for both names.
        /// </summary>
        public const int   BITSPERSAMPLE			 = 20;
        public const int   CONTRAST				     = 21;
        public const int   MODE					     = 22;
        public const int   HIGHSPEED				 = 23;
        public const int   SCANWIDTH				 = 24;
        public const int   SCANHEIGHT			     = 25;
        public const int   VERIFYSCAN			     = 26;
        public const int   BACKSCAN				     = 27;
        public const int   BACKBRIGHTNESS		     = 28;
        public const int   DBLFEEDTHICK			     = 29;
        public const int   DBLFEEDLENGTH			 = 30;
        public const int   NOBUZZER				     = 31;
        public const int   MARGIN				     = 32;
        public const int   MARGINVAL				 = 33;
        public const int   FIXEDTHICK			     = 34;
        public const int   FIXEDTHICKVAL			 = 35;
        public const int   AUTONEWFILE			     = 36;
        public const int   BKBRIGHTNESSVAL		     = 37;
        public const int   NEWFILE				     = 38;
        public const int   FRAMEAREA				 = 39;
        public const int   XOFFSET				     = 40;
        public const int   YOFFSET				     = 41;
        /// <summary>
        /// Numbering jumps from YOFFSET at 41 to 49, so 42 through 48 have no name in this struct;
        /// any new constant must still be checked against every value here, since nothing stops it
        /// from reusing one.
        /// </summary>
        public const int   PICTURE				     = 49;
        public const int   DROPCOLOR				 = 50;
        public const int   DROPINHSTART			     = 51;
        public const int   DROPINHEND			     = 52;
        public const int   EDGEEMPHASIS			     = 53;
        public const int   BDOTERASE				 = 54;
        public const int   WDOTERASE				 = 55;
        public const int   NOTCHERASE			     = 56;
        public const int   CTHINLINE				 = 57;
        public const int   AEINTENSITY			     = 58;
        public const int   GRC					     = 59;
        public const int   IMPRINTER				 = 60;
        public const int   ADDON					 = 61;
        public const int   IMPSTRING				 = 62;
        public const int   IMPPTIMING			     = 63;
        public const int   IMPXPOS				     = 64;
        public const int   IMPYPOS				     = 65;
        public const int   IMPSMALLFONT			     = 66;
        public const int   IMPADDONFMT			     = 67;
        public const int   IMPCHARROT			     = 68;
        public const int   IMPPORDERREV			     = 69;
        public const int   IMPCUPT1				     = 70;
        public const int   IMPCUPA1				     = 71;
        public const int   IMPCRT1				     = 72;
        public const int   IMPCRV1				     = 73;
        /// <summary>
        /// The second set does not keep one offset from the first: IMPCUPT1 70 + 4 gives IMPCUPT2
        /// 74 and IMPCUPA1 71 + 4 gives IMPCUPA2 75, but 76 has no name, so IMPCRT1 72 + 4 lands on
        /// nothing and IMPCRT2 is 77, five above its counterpart; adding 4 to set 1 fails for the
        /// last two.
        /// </summary>
        public const int   IMPCUPT2				     = 74;
        public const int   IMPCUPA2				     = 75;
        public const int   IMPCRT2				     = 77;
        public const int   IMPCRV2				     = 78;
        public const int   IMPXPOS_SORDER		     = 79;
        public const int   BARCODE				     = 80;
        public const int   BARNUM				     = 81;
        public const int   BARSIDE				     = 82;
        public const int   BARBUZZER				 = 83;
        public const int   BARAREA				     = 84;
        /// <summary>
        /// The four area bounds run SX, EX, SY, EY from 85 to 88 rather than as X,Y pairs;
        /// PATCHAREASX through PATCHAREAEY at 146 to 149 keep that order, so each patch bound is
        /// its bar counterpart plus 61, e.g. BARAREASY 87 + 61 = 148 = PATCHAREASY.
        /// </summary>
        public const int   BARAREASX				 = 85;
        public const int   BARAREAEX				 = 86;
        public const int   BARAREASY				 = 87;
        public const int   BARAREAEY				 = 88;
        public const int   NW7MODE				     = 89;
        public const int   CODE39MODE			     = 90;
        public const int   CODE128MODE			     = 91;
        public const int   CODE2OF5MODE			     = 92;
        public const int   UPCAMODE				     = 93;
        public const int   UPCEMODE				     = 94;
        public const int   EANMODE				     = 95;
        public const int   BARCODEDATA			     = 96;
        public const int   BARRESULTNUM			     = 97;
        public const int   ENDORSER				     = 98;
        public const int   NEGAPOSI				     = 99;
        /// <summary>
        /// The four gamma identifiers run gray, red, green, blue from 100 to 103, and the _FRONT
        /// and _BACK sets further down keep that same order.
        /// </summary>
        public const int   GAMMAGRAY				 = 100;
        public const int   GAMMARED				     = 101;
        public const int   GAMMAGREEN			     = 102;
        public const int   GAMMABLUE				 = 103;
        public const int   DATETIME				     = 104;
        public const int   MAXWIDTH				     = 105;
        public const int   MAXLENGTH				 = 106;
        public const int   STDRESOLUTION			 = 107;
        public const int   NEGATIVE				     = 108;
        public const int   JPEGQUALITY			     = 109;
        /// <summary>
        /// FKEY1 through FKEY10 are consecutive, so FKEYn equals 109 + n for n from 1 to 10: FKEY4
        /// is 113 and FKEY10 is 119. At n = 0 the formula gives 109, which is JPEGQUALITY, and at n
        /// = 11 it gives AEMODE at 120.
        /// </summary>
        public const int   FKEY1					 = 110;
        public const int   FKEY2					 = 111;
        public const int   FKEY3					 = 112;
        public const int   FKEY4					 = 113;
        public const int   FKEY5					 = 114;
        public const int   FKEY6					 = 115;
        public const int   FKEY7					 = 116;
        public const int   FKEY8					 = 117;
        public const int   FKEY9					 = 118;
        public const int   FKEY10				     = 119;
        public const int   AEMODE				     = 120;
        public const int   BATCHTYPE				 = 121;
        public const int   BATCHNUMBER			     = 122;
        public const int   FILENUMBER			     = 123;
        public const int   PAGENUMBER			     = 124;
        public const int   ROTATE90				     = 125;
        public const int   DETECTEDWIDTH			 = 126;
        public const int   DETECTEDLENGTH		     = 127;
        public const int   SEPARATIONMODE		     = 128;
        public const int   FSC3					     = 129;
        public const int   BACKGROUNDERASE	         = 130;
        public const int   MICR					     = 131;
        /// <summary>
        /// Here the length identifier comes first (MICRDATALEN 132, MICRDATA 133), while
        /// DOCUMENTNAME 15/DOCUMENTNAMELENGTH 16, LOGFILENAME 150/LOGFILENAMELEN 151 and OCRDATA
        /// 216/OCRDATALEN 217 put the data first, so no single +1 or -1 rule maps a data identifier
        /// to its length identifier.
        /// </summary>
        public const int   MICRDATALEN			     = 132;
        public const int   MICRDATA				     = 133;
        public const int   CAMERAID				     = 134;
        public const int   CAMERAREDUCTRATIO		 = 135;
        public const int   CAMERATHICKNESS		     = 136;
        public const int   CAMERASD              	 = 137;
        public const int   CAMERANEAREND		     = 138;
        public const int   CAMERAODOMETER     		 = 139;
        public const int   CAMERAINFORMATION	     = 140;
        public const int   PATCHCODE				 = 141;
        public const int   PATCHCODE_TYPE		     = 142;
        public const int   PATCHSIDE				 = 143;
        public const int   PATCHAREA			     = 144;
        public const int   PATCHORIENT			     = 145;
        public const int   PATCHAREASX			     = 146;
        public const int   PATCHAREAEX			     = 147;
        public const int   PATCHAREASY			     = 148;
        public const int   PATCHAREAEY			     = 149;
        public const int   LOGFILENAME			     = 150;
        public const int   LOGFILENAMELEN		     = 151;
        public const int   LOG					     = 152;
        /// <summary>
        /// OPTION_ names run from 153 to 157, then BACKUPMODE and BLIPCONTROL take 158 and 159
        /// before OPTION_FILMEXPOSE and OPTION_ROLLNUMBER resume at 160 and 161, so the OPTION_
        /// group is not one contiguous range.
        /// </summary>
        public const int   OPTION_PATCHCODE		     = 153;
        public const int   OPTION_MICR			     = 154;
        public const int   OPTION_BARCODE		     = 155;
        public const int   OPTION_ENDORSER		     = 156;
        public const int   OPTION_RGBLED			 = 157;
        public const int   BACKUPMODE			     = 158;
        public const int   BLIPCONTROL			     = 159;
        public const int	OPTION_FILMEXPOSE		 = 160;
        public const int	OPTION_ROLLNUMBER		 = 161;
        public const int	FILMEXPOSE_BATCH		 = 162;
        public const int	FILMEXPOSE_FILE			 = 163;
        public const int	FILMEXPOSE_PAGE			 = 164;
        public const int	ROLLNUMBER				 = 165;
        /// <summary>
        /// BATCHNUMBEREX, FILENUMBEREX and PAGENUMBEREX at 166 to 168 sit 44 above BATCHNUMBER,
        /// FILENUMBER and PAGENUMBER at 122 to 124, in the same order.
        /// </summary>
        public const int	BATCHNUMBEREX			 = 166;
        public const int	FILENUMBEREX			 = 167;
        public const int	PAGENUMBEREX			 = 168;
        public const int	SAMPLESPERPIXEL			 = 169;
        public const int	MICR_FONT				 = 170;
        public const int	DITHER					 = 171;
        public const int	MAXDOCUMENT				 = 172;						
        public const int	IMPBMP					 = 173;
        public const int   DBLFEEDUSS				 = 174;
        public const int	IMPBMP_FILE				 = 175;
        public const int	CONVEY_DOCUMENT			 = 176;
        public const int	JOGDOCUMENT				 = 177;
        public const int	PAPER_ORIENTATION		 = 178;
        public const int	SCANNER_STATUS			 = 179;
        public const int	IMAGEWIDTH				 = 180;
        public const int	IMAGELENGTH				 = 181;
        public const int	PIXEL_FLAVOR			 = 182;
        public const int	WINDOW					 = 183;
        public const int	WINDOWCOUNT_FRONT		 = 184;
        public const int	WINDOWCOUNT_BACK		 = 185;
        public const int	LOAD_CONFIG_FILE		 = 186;
        public const int	SAVE_CONFIG_FILE		 = 187;
        public const int	OCR						 = 188;
        public const int	OCR_FONT				 = 189;
        public const int	OCR_XPOS				 = 190;
        public const int	OCR_YPOS				 = 191;
        public const int	OCR_WIDTH				 = 192;
        public const int	OCR_LENGTH				 = 193;
        public const int   GET_INQUIRY              = 194;       
        public const int   MICR_E13B_POSITION       = 195;
        public const int   AUTOSTART_WAIT_TIME      = 196;
        public const int   MULTIPAGE_FILE           = 197;
        public const int   FEEDER_LOADED            = 198;
        public const int   COUNT_DOCUMENTS          = 199;
        public const int   LOGRENAMEFILENAMESTRING  = 200;
        /// <summary>
        /// From here to BACK_CONTRAST each FRONT_ value is odd and its BACK_ partner is one higher,
        /// e.g. FRONT_CONTRAST 207 and BACK_CONTRAST 208; the later pairs at 264/265, 288/289 and
        /// 292/293 keep the +1 step but start on an even number, so parity cannot tell front from
        /// back.
        /// </summary>
        public const int   FRONT_MODE               = 201;
        public const int   BACK_MODE                = 202;
        public const int   FRONT_BITPERPIXEL        = 203;
        public const int   BACK_BITPERPIXEL         = 204;
        public const int   FRONT_BRIGHTNESS         = 205;
        public const int   BACK_BRIGHTNESS          = 206;
        public const int   FRONT_CONTRAST           = 207;
        public const int   BACK_CONTRAST            = 208;
        /// <summary>
        /// SORT_RESULT follows SORT_METHOD at 214 rather than 210, so 210 through 213 have no name
        /// here.
        /// </summary>
        public const int   SORT_METHOD              = 209;
        public const int   SORT_RESULT              = 214;
        public const int   TIFF_GET_PAGES           = 215;
        public const int   OCRDATA                  = 216;
        public const int   OCRDATALEN               = 217;
        public const int   BRIGHTNESS_MANUAL        = 218;
        public const int   BRIGHTNESS_AUTO          = 219;
        public const int   CONTRAST_MANUAL          = 220;
        public const int   CONTRAST_AUTO            = 221;
        public const int   IMPYPOSFROM              = 222;
        public const int   GET_MAINTENANCE_INFORMATION = 223;
        public const int   SCAN_JOGTIME              = 224;
        public const int   IMPCHARFONT              = 225;
        public const int   SAVEMICRLINE              = 226;
        public const int   TRACE_LOG                = 227;
        public const int   TRACE_LOG_FILE           = 228;
        public const int   START_VIEW               = 229;
        public const int   CLOSE_VIEW               = 230;
        public const int   DISPLAY_VIEW_FRONT       = 231;
        public const int   DISPLAY_VIEW_BACK        = 232;
        public const int   REFRESH_VIEW             = 233;
        public const int   COLOREMPHASIS            = 234;
        public const int   MICR_SPACE_FORMAT        = 235;
        public const int   MICR_REMOVE_SPACE        = 236;
        /// <summary>
        /// Each _BACK gamma identifier equals its _FRONT one plus 4, e.g. GAMMARED_FRONT 239 gives
        /// GAMMARED_BACK 243, and each _FRONT one equals the single-sided identifier plus 138, e.g.
        /// GAMMAGRAY 100 gives GAMMAGRAY_FRONT 238; 237 has no name just before this run.
        /// </summary>
        public const int   GAMMAGRAY_FRONT           = 238;
        public const int   GAMMARED_FRONT            = 239;
        public const int   GAMMAGREEN_FRONT          = 240;
        public const int   GAMMABLUE_FRONT           = 241;
        public const int   GAMMAGRAY_BACK            = 242;
        public const int   GAMMARED_BACK             = 243;
        public const int   GAMMAGREEN_BACK           = 244;
        public const int   GAMMABLUE_BACK            = 245;
        public const int   POCKETNUM                = 246;
        public const int   OCR_SPACE_FORMAT            = 247;
        public const int   OCR_REMOVE_SPACE            = 248;
        public const int   MICR_CHAR_INFO            = 249;
        public const int   OCR_CHAR_INFO            = 250;
        public const int   GET_PAGE_NUMBER             = 251;
        public const int   STANDARD_OUTPUT_POCKET    = 252;
        public const int   PDF_PARAM                   = 253;
        public const int   MICR_CHECK_DIGIT            = 254;
        public const int   REJECT_MICR_DECODE_ERROR = 255;
        public const int   IMPRINTED_STRING            = 256;
        public const int   DESKEW                      = 257;
        public const int   CROP                      = 258;
        public const int   TEXTENHANCE_BRIGHTNESS    = 259;
        public const int   ASC_BRIGHTNESS            = 260;
        public const int   OCR_POS_ORIGIN            = 261;
        public const int   IMPRESETCOUNTER            = 262;
        public const int   SORT_TOO_LATE            = 263;
        public const int   FRONT_SAMPLEPERPIXEL    = 264;
        public const int   BACK_SAMPLEPERPIXEL    = 265;
        public const int   MICR_SYMBOLCHAR        = 266;
        public const int   STAPLEDETECT            = 267;
        public const int   DECIDEPOCKET            = 268;
        public const int   CALLBACK_FUNC            = 269;
        public const int   SORTBY                    = 270;
        public const int   BARROTATION                = 271;
        public const int   IMPRESETSTRING            = 272;
        public const int POCKETFULLSTOP                = 273;
        public const int GET_POCKET_STATUS            = 274;
        public const int PC_SORT_AVAILABLE                = 275;
        public const int CAN_DETECT_DELIVERY_EMPTY        = 276;
        public const int CAN_DETECT_DELIVERY_FULL        = 277;
        public const int IMPRINTER_AVAILABLE            = 278;
        public const int MICR_SENSITIVITY_AVAILABLE    = 279;
        public const int MICR_SENSITIVITY_LEVEL        = 280;
        public const int MICR_PLURALITY_LEVEL            = 281;
        public const int DBLFEEDINFRAREDLED            = 282;
        /// <summary>
        /// The IMPCUPAS/IMPCRVS set steps by 2 from its 1 to its 2 member, e.g. IMPCUPAS1 283 and
        /// IMPCUPAS2 285, unlike the IMPCUPT/IMPCRT sets earlier.
        /// </summary>
        public const int IMPCUPAS1                     = 283;              
        public const int IMPCRVS1                      = 284;              
        public const int IMPCUPAS2                     = 285;              
        public const int IMPCRVS2                      = 286;           
        /// <summary>
        /// OCRCHARPOSITION shares its name with the struct of that name in ScanCRNet.Base; inside
        /// CSDP the simple name means this constant, while elsewhere, with that namespace imported,
        /// the bare name means the struct and CSDP.OCRCHARPOSITION must be written to reach the
        /// value.
        /// </summary>
        public const int   OCRCHARPOSITION                = 287;
        public const int   FRONT_TEXTENHANCE_BRIGHTNESS = 288;
        public const int   BACK_TEXTENHANCE_BRIGHTNESS  = 289;
        public const int   SERIAL_NUMBER                = 290;
        public const int   TEXTMODE_METHOD              = 291;
        public const int   FRONT_TEXTMODE_METHOD        = 292;
        public const int   BACK_TEXTMODE_METHOD         = 293;
        public const int   LAST_DOCUMENT_THICKNESS      = 294;
        public const int   DFD_THICKNESS_REFERENCE      = 295;
        public const int   DFD_THICKNESS_REFERENCE_MIN  = 296;
        public const int   CUSTOM_FILTER                = 297;
        public const int   LAST_DOCUMENT_THICKNESS_MAX  = 298;
        public const int   LAST_DOCUMENT_THICKNESS_MIN  = 299;

        /// <summary>
        /// Numbering resumes at 318 after LAST_DOCUMENT_THICKNESS_MIN at 299, so 300 through 317
        /// have no name in this struct.
        /// </summary>
        public const int   DFD_REFERENCE_AVAILABLE      = 318;
        public const int   GET_NEXT_PAGE                = 319;
        /// <summary>
        /// The plain counters take 320 and 321 and the S-suffixed ones 322 and 323;
        /// CURRENT_ADDONCOUNTER1 and CURRENT_ADDONCOUNTERS1 at 327 and 328 follow the same
        /// plain-then-S order.
        /// </summary>
        public const int   CURRENT_IMPCOUNTER1          = 320;
        public const int   CURRENT_IMPCOUNTER2          = 321;
        public const int   CURRENT_IMPCOUNTERS1         = 322;
        public const int   CURRENT_IMPCOUNTERS2         = 323;
        public const int   KEYCALLBACK_FUNC             = 324;
        public const int   IMPDYNAMIC                   = 325;
        public const int   READ_LOCK_COUNT              = 326;
        public const int   CURRENT_ADDONCOUNTER1        = 327;
        public const int   CURRENT_ADDONCOUNTERS1       = 328;

        /// <summary>
        /// After CURRENT_ADDONCOUNTERS1 at 328 the next value is 341, leaving 329 through 340
        /// without a name. The ADDON names do not keep a fixed offset from the IMP names they
        /// resemble: IMPCHARFONT 225 to ADDONCHARFONT 341 is +116, but IMPCHARROT 68 to
        /// ADDONCHARROT 342 is +274.
        /// </summary>
        public const int   ADDONCHARFONT               = 341;       
        public const int   ADDONCHARROT                = 342;       
        public const int   ADDONCRV1                   = 343;       
        public const int   ADDONCRVS1                  = 344;       
        public const int   ADDONCUPA1                  = 345;       
        public const int   ADDONCUPAS1                 = 346;       
        public const int   ADDONRESETCOUNTER           = 347;       
        public const int   ADDONED_STRING              = 348;       
        public const int   ADDONSTRING                 = 349;       
        public const int   ADDONYPOS                   = 350;       

        /// <summary>
        /// ADDONXPOS is 352, two above ADDONYPOS at 350, with 351 unnamed, whereas IMPXPOS at 64
        /// comes before IMPYPOS at 65, so X and Y are in reverse order in this group.
        /// </summary>
        public const int   ADDONXPOS                  = 352;
        public const int   DIAGNOSTIC_CODE            = 353;
        public const int   POCKETWATERFALL            = 354;
        /// <summary>
        /// Each IQA check takes three consecutive values, base then _RESULT then _VALUE: brightness
        /// at 355 to 357 and file size at 358 to 360, so _VALUE is always base plus 2. The
        /// result/value order matches the field order of IQAINFO.
        /// </summary>
        public const int   IQA_BRIGHTNESS             = 355;
        public const int   IQA_BRIGHTNESS_RESULT      = 356;
        public const int   IQA_BRIGHTNESS_VALUE       = 357;
        public const int   IQA_FILESIZE               = 358;
        public const int   IQA_FILESIZE_RESULT        = 359;
        public const int   IQA_FILESIZE_VALUE         = 360;
        public const int   IQA_SETTINGFILE            = 361;
        /// <summary>
        /// IQA_FILETYPE resumes at 363 after IQA_SETTINGFILE at 361, so 362 has no name.
        /// </summary>
        public const int   IQA_FILETYPE               = 363;
        public const int   IQA_COMPRESSION            = 364;
        public const int   IQA_JPEGQUALITY            = 365;
        public const int   DBLFEEDSTATUS              = 366;

        /// <summary>
        /// MOCR at 367 comes just before the _AVAILABLE run from 368 to 383; other availability
        /// names such as PC_SORT_AVAILABLE 275 and DFD_REFERENCE_AVAILABLE 318 lie outside that
        /// run, so a range test on 368 to 383 does not catch every _AVAILABLE identifier.
        /// </summary>
        public const int   MOCR                       = 367;
        public const int   FRONTIMAGE_AVAILABLE       = 368;
        public const int   FRONTCOLORIMAGE_AVAILABLE  = 369;
        public const int   FRONTDROPOUT_AVAILABLE     = 370;
        public const int   BACKIMAGE_AVAILABLE        = 371;
        public const int   BACKCOLORIMAGE_AVAILABLE   = 372;
        public const int   BACKDROPOUT_AVAILABLE      = 373;
        public const int   IMPBMP_AVAILABLE           = 374;
        public const int   IMPMULTILINE_AVAILABLE     = 375;
        public const int   IMPMAXLINE                 = 376;
        public const int   MICRAUTO_AVAILABLE         = 377;
        public const int   MICRCMC7_AVAILABLE         = 378;
        public const int   MICRE13B_AVAILABLE         = 379;
        public const int   OCRAB_AVAILABLE            = 380;
        public const int   OCRBARCODE1D_AVAILABLE     = 381;
        public const int   OCRBARCODE2D_AVAILABLE     = 382;
        public const int   MOCR_AVAILABLE             = 383;

        public const int   FEEDERLIMIT                = 384;
        public const int   MAXCPM                     = 385;
        public const int   APIVERSION                 = 386;
        public const int   JAMCOUNT                   = 387;
        public const int   WAITFEEDING                = 388;
        public const int   LED_EZ                     = 389;
        public const int   TRACE_WRITEA               = 390;
        public const int   TRACE_WRITEW               = 391;
        public const int   IMPINKREMAIN               = 392;
        public const int   DOCUMENTNUM                = 393;

        /// <summary>
        /// JAMCOUNT_FEEDJAM and JAMCOUNT_TRACKJAM sit at 394 and 395, seven above JAMCOUNT at 387
        /// rather than right after it.
        /// </summary>
        public const int   JAMCOUNT_FEEDJAM           = 394;
        public const int   JAMCOUNT_TRACKJAM          = 395;
        public const int   LEDTIME                    = 396;
        public const int   TOTAL_PRINTED_DOCUMENT     = 397;
        public const int   TOTAL_DFD_COUNT            = 398;

        /// <summary>
        /// SORTPOCKETn_LIMIT equals 398 + n for pockets 1 to 5, e.g. SORTPOCKET3_LIMIT is 401; n =
        /// 6 would give 404, which no name here uses.
        /// </summary>
        public const int   SORTPOCKET1_LIMIT          = 399;        
        public const int   SORTPOCKET2_LIMIT          = 400;        
        public const int   SORTPOCKET3_LIMIT          = 401;        
        public const int   SORTPOCKET4_LIMIT          = 402;        
        public const int   SORTPOCKET5_LIMIT          = 403;        

        /// <summary>
        /// Values jump from 403 to 409, leaving 404 through 408 without a name; IMPABSORB_RATE and
        /// RESET_IMPABSORB_RATE are adjacent at 409 and 410.
        /// </summary>
        public const int   IMPABSORB_RATE             = 409;
        public const int   RESET_IMPABSORB_RATE       = 410;       
        /// <summary>
        /// IMPTEXTBMP_OVERLAY at 411 is the highest value in this struct, so an array indexed
        /// directly by these identifiers needs 412 slots, with index 0 left for no name since the
        /// lowest value is 1.
        /// </summary>
        public const int   IMPTEXTBMP_OVERLAY         = 411;             
        
    }
}
