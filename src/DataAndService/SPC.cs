/*
 * Holds the live graph's settings as constants and static properties shared by every caller, so a
 * change made by one caller is seen by the whole display. Several starting values are derived from
 * ZoomFactor and from each other when the type initializes. They are not recomputed when
 * ZoomFactor later changes.
 */
namespace LPU_TalteVia_Remote.DataAndService
{
    class SPC
    {
        public const int NumHistorySecondsSaved = 5; //stream serial data @ 4Hz, history saved for 5sec 
        public const int historyMemDepth = 10000;
        public const int GrphRfreshPerSec = 10;     // Graphics Mod refresh 10 times per sec
        public const int GrphRfrshFrameWidth = 200;     // Any subset of data given by zoom will be displayed by picture box of width 200 - which will be magnified to window width 
        public const int GrphDataPointsToDispWidthRatio = 4;
        public const int Disp_Width = 800;
        public const int MaxZoomLvl = 50;
        public const int ZoomTrackBarLowRangeBoundary = 1;

        public static float CalculatedRunningAve { get; set; }

        public static int ZoomFactor { get; set; } = MaxZoomLvl;  // ~ width of one char in Graphics mode (for 100Hz data, one refresh frame will contain 20 sec. worth of data)

        public static bool GrphMode { get; set; } = true;
        public static bool DirectScanWindowPB_Selected { get; set; } = false;
        public static int GrphNormMode_RfrshFrame_Start { get; set; } = 0;
        /// <summary>
        /// Static initializers run in declaration order, so ZoomFactor must stay above this line.
        /// At the default of 50 the frame ends at 50 × 200 − 1 = 9999, spanning 10000 points, which
        /// equals historyMemDepth.
        /// </summary>
        public static int GrphNormMode_RfrshFrame_End { get; set; } = ZoomFactor * GrphRfrshFrameWidth - 1;
        public static int GrphRollMode_RfrshFrame_Start { get; set; } = 0;
        public static int MouseStartPos { get; set; }
        public static int MouseCurrentPos { get; set; }
        public static int DispIndBox_XPosInPIxels { get; set; } = 0;
        public static int DispIndBox_WidthInPixels { get; set; } = ZoomFactor * 16;
        /// <summary>
        /// Uses integer division: with the default frame, 1000 × 9999 / 2000 = 4999.
        /// </summary>
        public static int RfrshFrameWdthInMilliSecs { get; set; } = 1000 * (GrphNormMode_RfrshFrame_End - GrphNormMode_RfrshFrame_Start) / 2000;
        /// <summary>
        /// With 4999 ms the first test passes and the second fails, giving 2000. Frames of 200 ms
        /// or less get 20.
        /// </summary>
        public static int VertGridHorizSpacing { get; set; } = (RfrshFrameWdthInMilliSecs > GrphRfrshFrameWidth) ? ((RfrshFrameWdthInMilliSecs < 2000) ? GrphRfrshFrameWidth : 2000) : 20;
        public static bool IsMouseDown_GrphVert_RIGHT { get; set; } = false;
        public static bool IsMouseDown_GrphVert_LEFT { get; set; } = false;
        public static int GrphdispVertInd_PixelSpaceXPos {get;set;} = 400;

    }
}
