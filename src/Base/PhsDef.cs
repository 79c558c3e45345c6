using System;
using System.Runtime.InteropServices;

namespace ScanCRNet.Base
{
    /// <summary>
    /// The native side calls these signatures. A delegate handed to native code must stay
    /// referenced for as long as the driver may call it, or the collector can free it.
    /// </summary>
    public delegate void LPFNSCANCALLBACK(int dwReason, int lParam, int nStatus);
    public delegate void LPFNSCANCALLBACKEX(IntPtr pVoid, int dwReason, int lParam, int nStatus);
    public delegate void LPFNKEYCALLBACK(int dwReason, int lParam, int nStatus);

    /// <summary>
    /// Pack = 4 together with Sequential layout fixes the field offsets the driver reads.
    /// Reordering or adding fields changes the binary layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MAINTENANCEINFO
    {
        /// <summary>
        /// cbSize has to be filled with the marshalled size of the struct before the call, for
        /// example Marshal.SizeOf(typeof(MAINTENANCEINFO)), which is 8 here.
        /// </summary>
        public int cbSize;            // 構造体のサイズ
        public int dwScanCounter;     // 積算スキャン数

    };

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct REJECTPOCKET
    {
        public int cbSize;            // 構造体のサイズ
        /// <summary>
        /// UnmanagedType.Bool marshals as a 4-byte Win32 BOOL, not a 1-byte value, and the
        /// following offsets depend on that.
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)]
        public bool bRejectDecodeError; // MICRの連続読み失敗が発生した際にユーザスロットに強制排出設定
        public int nRejectPocket;    // 0:アッパースロット 1:ユーザスロット
    };

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MICRCHECKDIGIT
    {
        public int cbSize;            // 構造体のサイズ
        [MarshalAs(UnmanagedType.Bool)]
        public bool bCheckDigit; 	    // CMC7 check digit
        public int nPocket; 		    // number of pocket for CMC7
        public int nDigit;             // fixed length
        [MarshalAs(UnmanagedType.Bool)]
        public bool Reserved0;         // char会算フラグ＋フォーマット情報に変更
        public int Reserved1;          // 同上
        /// <summary>
        /// char has no MarshalAs here, so its native width follows the struct's default CharSet
        /// rather than being fixed in this declaration.
        /// </summary>
        public char cStartChar;			// CMC7 start char.
        [MarshalAs(UnmanagedType.Bool)]
        public bool Reserved2;        // 同上
        public int Reserved3;         // 同上
        public char cEndChar;			// CMC7 end char.
    };

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PDFPARAM
    {
        public int cbSize;              // 構造体のサイズ
        public int nType;        	      // TIFFCCのType　(0:NOCOMPRESS,1:MMR,2:MRL,3:MH,4:JPEG BASELINE,5:JPEG GRAY,6:FLATE,7:JPEG120(Obsolete))
        public int nLanguage;    	      // CJKフォントの言語定義 (0:ENGLISH,1:JAPANESE,2:KorIAN,3:CHINESE-Traditional,4:CHINESE-Simplifird,5:AUTO)
    };

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct UPLOADFIRMWAREINFO
    {
        public int dwSize;		          // size of this struct.
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpstrFilename;      // firmware file name.
        public int dwFlags;
        /// <summary>
        /// IntPtr changes from 4 to 8 bytes between 32-bit and 64-bit processes, so this struct's
        /// size differs by process bitness.
        /// </summary>
        public IntPtr hwndOwner;		        // with ZUF_NOQUESTION flag.
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public LPFNSCANCALLBACKEX lpfnFunc;      // indicate progress 
        public IntPtr pParam;            // avairable if lpfnFunc is used.
    };

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct RECT
    {
        public Int32 left;
        public Int32 top;
        public Int32 right;
        public Int32 bottom;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct IQAINFO
    {
        public Int32 brightnessResult;
        public Int32 brightnessValue;
        public Int32 fileSizeResult;
        public Int32 fileSizeValue;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct GETPAGENUM
    {
        public Int32 cbSize;
        [MarshalAs(UnmanagedType.LPStr)]
        public string szFileName;
        public Int32 nFileType;
        public Int32 nPage;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CEIIMAGEFILEINFO
    {
        /// <summary>
        /// cbSize is declared as IntPtr rather than Int32, so its width and every later offset
        /// depend on the process bitness. It must match what the driver expects.
        /// </summary>
        public IntPtr		cbSize;
        public Int32		nFileType;  // TIFF, BMP, or JPEG
        public Int32		nCompType;  // compression type
        public Int32		nPage;      // -1:ALL PAGES, 0:FIRST PAGE ,1:SECOND PAGE ...
        public Int32		nJpegQuality; // JPEG Quality
    };

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct RAT
    {
        public Int32 nDenom;  // 分母
        public Int32 nNum;    // 分子
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CEIIMAGEINFO
    {
        public IntPtr		cbSize;
        public IntPtr		lpImage;
        public Int32     	lXpos;
        public Int32     	lYpos;
        public Int32     	lWidth;
        public Int32     	lHeight;
        public Int32     	lSync;    // account for each byte.
        /// <summary>
        /// tImageSize is only an opaque pointer here. Reading it as RAT means marshalling the
        /// pointed-to memory by hand.
        /// </summary>
        public IntPtr     tImageSize; // RAT
        public Int32    	lBps; // Bit per sample.
        public Int32    	lSpp; // Sample per pix.
        public Int32    	dwRGBOrder; // RGB(0), BGR(1)
        public Int32     	lXResolution;
        public Int32     	lYResolution;
    };	// Same as the CEIIMAGEINFO2 exept the last "dwReserved" 

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CEIIMAGEINFO2
    {
        public IntPtr		cbSize;
        public IntPtr		lpImage;
        public Int32     	lXpos;
        public Int32     	lYpos;
        public Int32     	lWidth;
        public Int32     	lHeight;
        public Int32     	lSync;    // account for each byte.
        public IntPtr     	tImageSize; // unit is cm
        public Int32     	lBps; // Bit per sample.
        public Int32     	lSpp; // Sample per pix.
        public Int32     	dwRGBOrder; // RGB(0), BGR(1)
        public Int32     	lXResolution;
        public Int32     	lYResolution;
        public Int32		nFileType;  // TIFF, BMP, or JPEG
        public Int32		nCompType;  // compression type
        public Int32		nJpegQuality; // JPEG Quality
        public Int32		dwReserved;  // for compatibility
    };

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct RECOGCHARINFO
    {
        public Int32 cbSize;            // 構造体のサイズ
        public Int32 nIndex;            // 先頭からの列index
        public Int32 nMaxNumCandidates; // 最大何候補返ってくるか
        public Int32 nNumCandidates;
        /// <summary>
        /// Only a single inline candidate is declared, so nMaxNumCandidates should not exceed what
        /// the declared Candidate fields can hold: 1 here and 2 in RECOGCHARINFO2.
        /// </summary>
        public CHARCANDIDATE Candidate;	// 実際に呼び出し元が参照するのはこのメンバのみ
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct RECOGCHARINFO2
    {
        public Int32 cbSize;            // 構造体のサイズ
        public Int32 nIndex;            // 先頭からの列index
        public Int32 nMaxNumCandidates; // 最大何候補返ってくるか
        public Int32 nNumCandidates;        
        public CHARCANDIDATE Candidate0;	// 実際に呼び出し元が参照するのはこのメンバのみ
        public CHARCANDIDATE Candidate1;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CHARCANDIDATE
    {
        public char cChar;		  // char code  
        public byte byConfLevel;  // confidence level (0-99)
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct OCRCHARPOSITION
    {
        public Int32   cbSize;      		// 構造体のサイズ
        public Int32   nIndex;			  // index
        public RECT charRect;  // character position
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct SORTMETHOD
    {
        public Int32   cbSize;         // 構造体のサイズ
        public Int32   nPocket;       // Target Pocket
        public Int32   nSortMethod;	  // 芋づる式ソートの仕分方法
        public Int32   lUseStartPosChar;	// 先頭何桁目から比較するかの判定（0以外なら判定する)
        public Int32   lPos;           // 比較を開始する先頭が何桁目かの定義
        /// <summary>
        /// The char fields placed between Int32 fields are padded to 4 bytes under Pack = 4, so
        /// each of these fields starts on a 4-byte boundary.
        /// </summary>
        public char    cStartPos;     // 比較を開始する先頭文字
        public Int32   lUseEndPosChar;	// 後ろから何桁目かで比較するかの判定（0以外なら判定する)
        public Int32   lLen;           // 後ろから数えて何桁の文字列を比較するか
        public char    cEndPos;       // 比較を終了する終端文字
        /// <summary>
        /// The string is marshalled as an ANSI pointer for the length of the call only, so the
        /// driver must not keep the pointer after the call returns.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpszComparison;   // ヒットさせる文字列
        [MarshalAs(UnmanagedType.Bool)]
        public bool bPolarity;     // 指定範囲に対する比較文字列がヒットした場合に仕分けを行うか、外れた場合に仕分けを行うか
    };
}
