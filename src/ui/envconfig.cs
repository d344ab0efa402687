/*
 * Holds an emulator front end's environment settings in private nested structs: window title,
 * system flags, full-screen mode, sound, ten-key codes, joypad button assignments, quick save,
 * screen and movie capture, and two DIP switch words. Each setting is exposed as a pair of
 * overloaded methods, where the overload with a value stores it and the overload without one reads
 * it back. The constructor allocates the arrays and lists before calling Init to apply defaults. A
 * few setters clamp or filter their input, and text arrives as zero-terminated native sbyte
 * pointers. After Dispose the key and assignment arrays are null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ui
{
    /// <summary>
    /// Plain setting holder with no validation beyond what individual setters do; methods marked
    /// with MarshalAs U1 pass their bool as a single byte when called through interop.
    /// </summary>
    public class EnvConfig : IDisposable
    {
        /// <summary>
        /// Only holds the title text; it is filled from a native pointer by Title(sbyte*).
        /// </summary>
        private struct _Window
        {
            public string Title;
        }

        /// <summary>
        /// Run, reset and floppy flags; isFDEnabled has a getter and its setter is FDEnable further
        /// down.
        /// </summary>
        private struct __System
        {
            public bool BackgroundRun;
            public bool ResetFDSelect;
            public bool isFDEnabled;
        }

        private struct _Graphics
        {
            /// <summary>
            /// Created empty in the constructor and handed out by reference from
            /// FullScreenModeList(), so callers fill or read it in place; this class never adds
            /// entries itself.
            /// </summary>
            public List<string> FullScreenModeList;
            public Int32 FullScreenMode;
        }

        private struct _Sound
        {
            /// <summary>
            /// Starts at Mode6 from Init; the setter ignores values at or above Max, so the last
            /// accepted value stays.
            /// </summary>
            public EGGLIB_UI_SOUND_QUALITY_VALUE Quality;

            public struct _Source
            {
                /// <summary>
                /// Set only through SetSoundSourceBeep, which stores the inverse of its argument,
                /// and read through DisableSoundSourceBeep.
                /// </summary>
                public bool DisableBeep;
                public bool Beep;
                public bool FM;
                public bool Midi;
                /// <summary>
                /// Same by-reference pattern as the full-screen list: allocated once, returned as
                /// the live list.
                /// </summary>
                public List<string> MidiDeviceNameList;
                public string MidiDeviceName;
            }

            public _Source Source;
            public bool FddSeek;
        }

        private struct __Joypad
        {
            public bool Enable;
            public Int32 Num;
            public Int32 Buttons;
            /// <summary>
            /// Jagged array of two joypads by ten buttons, indexed first by joypad number and then
            /// by the button enum cast to int.
            /// </summary>
            public _JoypadAssign[][] Assign;
        }

        private struct _JoypadAssign
        {
            public EGGLIB_UI_ASSIGN_TYPE_VALUE Type;
            public UInt32 Option1;
            public UInt32 Option2;
        }

        private struct _Misc
        {
            public bool HideQuickSave;
            public bool QuickSave;

            public struct _ScreenCapture
            {
                public UInt32 ShortCut;

                public struct _File
                {
                    public EGGLIB_UI_GRP_TYPE Type;
                    public UInt32 PngOption;
                    public UInt32 JpegOption;
                }

                public _File File;
                public string Path;
            }

            public _ScreenCapture ScreenCapture;

            public struct _MovieCapture
            {
                public bool Resize;
                public Int32 Width;
                public Int32 Height;
                public UInt32 ShortCut;
                public string Path;
            }

            public _MovieCapture MovieCapture;
        }

        private struct _Dip
        {
            /// <summary>
            /// Two mask and two dip words, selected by index: 0 picks the first of each pair and
            /// any other index picks the second.
            /// </summary>
            public Int32 enable;
            public Int32 mask1;
            public Int32 mask2;
            public Int32 dip1;
            public Int32 dip2;
        }

        private _Window Window;
        private __System _System;
        private _Graphics Graphics;
        private _Sound Sound;
        /// <summary>
        /// Ten key codes, all 0 until set; Tenkey(int) also returns 0 for an index past the end.
        /// </summary>
        private uint[] _Tenkey; //[10]

        private __Joypad _Joypad;
        private _Misc Misc;
        private _Dip Dip;

        /// <summary>
        /// Arrays and lists must exist before Init runs and before any accessor touches them; Init
        /// itself allocates nothing.
        /// </summary>
        public EnvConfig()
        {
            _Tenkey = new UInt32[10];

            _Joypad.Assign = new _JoypadAssign[2][];
            _Joypad.Assign[0] = new _JoypadAssign[10];
            _Joypad.Assign[1] = new _JoypadAssign[10];

            Graphics.FullScreenModeList = new List<string>();
            Sound.Source.MidiDeviceNameList = new List<string>();

            // Init sets only sound sources and quality, joypad count and buttons, the floppy flag
            // and HideQuickSave; every other field keeps its zero, false or null default.
            Init();
        }

        /// <summary>
        /// Drops only the two arrays; the strings and lists are left as they are.
        /// </summary>
        private void Release()
        {
            _Tenkey = null;

            _Joypad.Assign[0] = null;
            _Joypad.Assign[1] = null;
            _Joypad.Assign = null;
        }

        public unsafe void Title(sbyte* Title)
        {
            // Reads bytes up to the first zero byte; unlike the MIDI name and path setters, there
            // is no null or empty check, so an empty title replaces the old one.
            Window.Title = new string(Title);
        }

        public string Title()
        {
            return Window.Title;
        }


        //System_s ///////////////////////////////
        public void BackgroundRun([MarshalAs(UnmanagedType.U1)] bool Enable)
        {
            _System.BackgroundRun = Enable;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool BackgroundRun()
        {
            return _System.BackgroundRun;
        }

        public void ResetFDSelect([MarshalAs(UnmanagedType.U1)] bool Enable)
        {
            _System.ResetFDSelect = Enable;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ResetFDSelect()
        {
            return _System.ResetFDSelect;
        }

        //######################################
        [return: MarshalAs(UnmanagedType.U1)]
        public bool isFDEnabled()
        {
            return _System.isFDEnabled;
        }


        //Graphics_s /////////////////////////////
        public List<string> FullScreenModeList()
        {
            return Graphics.FullScreenModeList;
        }

        public void FullScreenMode(int Mode)
        { //2012.9.3 change arg UInt32 to Int32
            Graphics.FullScreenMode = Mode;
        }

        public int FullScreenMode()
        { //2012.9.3 change return UInt32 to Int32
            return Graphics.FullScreenMode;
        }



        //Sound_s ////////////////////////////////
        public void SoundQuality(EGGLIB_UI_SOUND_QUALITY_VALUE Quality)
        { //2012.9.3 change args UInt32 to T_
            // Comparison on the enum values: Max acts as an upper bound, so any value at or above
            // it is silently ignored.
            if (Quality < EGGLIB_UI_SOUND_QUALITY_VALUE.Max)
            {
                Sound.Quality = Quality;
            }
        }

        public EGGLIB_UI_SOUND_QUALITY_VALUE SoundQuality()
        { //2012.9.3 change return UInt32 to T_
            return Sound.Quality;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool DisableSoundSourceBeep()
        {
            return Sound.Source.DisableBeep;
        }

        public void SoundSourceBeep([MarshalAs(UnmanagedType.U1)] bool Enable)
        {
            Sound.Source.Beep = Enable;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SoundSourceBeep()
        {
            return Sound.Source.Beep;
        }

        public void SoundSourceFM([MarshalAs(UnmanagedType.U1)] bool Enable)
        {
            Sound.Source.FM = Enable;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SoundSourceFM()
        {
            return Sound.Source.FM;
        }

        public void SoundSourceMidi([MarshalAs(UnmanagedType.U1)] bool Enable)
        {
            Sound.Source.Midi = Enable;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SoundSourceMidi()
        {
            return Sound.Source.Midi;
        }

        public List<string> SoundSourceMidiDeviceNameList()
        {
            return Sound.Source.MidiDeviceNameList;
        }

        public unsafe void SoundSourceMidiDeviceName(sbyte* DeviceName)
        {
            // A null pointer or a string whose first byte is zero leaves the previously stored
            // device name unchanged.
            if (DeviceName != null && *DeviceName != 0x00)
            {
                Sound.Source.MidiDeviceName = new string(DeviceName);
            }
        }

        public string SoundSourceMidiDeviceName()
        {
            return Sound.Source.MidiDeviceName;
        }

        //###################################################
        public void SoundFddSeek([MarshalAs(UnmanagedType.U1)] bool Enable)
        {
            Sound.FddSeek = Enable;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SoundFddSeek()
        {
            return Sound.FddSeek;
        }


        ///// Tenkey
        public void Tenkey(int KeyNum, uint KeyCode)
        { //2012.9.4 add method
            // Only the upper end is checked against the array length of 10; for example KeyNum 10
            // is ignored, while 9 stores into the last slot.
            if (KeyNum < _Tenkey.Length) // 2012.9.23 KeyNum < 10
            {
                _Tenkey[KeyNum] = KeyCode;
            }
        }

        public uint Tenkey(int KeyNum)
        { //2012.9.4 add method
            if (KeyNum < _Tenkey.Length) // 2012.9.23 KeyNum < 10
            {
                return _Tenkey[KeyNum];
            }
            else
            {
                // Returns 0 for an index at or past the end, the same as an unset key.
                return 0;
            }
        }




        //Joypad_s ///////////////////////////////
        public void Joypad([MarshalAs(UnmanagedType.U1)] bool Enable)
        {
            // Only stores the flag; the assignment table is kept regardless of this value.
            _Joypad.Enable = Enable;
        }

        [return : MarshalAs(UnmanagedType.U1)]
        public bool Joypad()
        {
            return _Joypad.Enable;
        }

        public void JoypadNum(int Num)
        {
            _Joypad.Num = Num; //2012.9.23 change this code
        }

        public int JoypadNum()
        {
            return _Joypad.Num;
        }

        public void JoypadButtons(int Buttons)
        {
            _Joypad.Buttons = Buttons;
        }

        public int JoypadButtons()
        {
            return _Joypad.Buttons;
        }

        //###################################################################################
        public void JoypadAssignType(
            Int32 JoypadNum, EGGLIB_UI_JOYPAD_BUTTON ButtonNum,
            EGGLIB_UI_ASSIGN_TYPE_VALUE AssignType
        )
        { //2012.9.4 change
            // Both indices are checked before writing: JoypadNum must be below 2 and the button
            // below 10, otherwise the call does nothing.
            if (JoypadNum < _Joypad.Assign.Length && (int)ButtonNum < _Joypad.Assign[JoypadNum].Length)
            {
                _Joypad.Assign[JoypadNum][(int)ButtonNum].Type = AssignType;
            }
        }

        public EGGLIB_UI_ASSIGN_TYPE_VALUE
        JoypadAssignType(int JoypadNum, EGGLIB_UI_JOYPAD_BUTTON ButtonNum)
        { //2012.9.4 add method
            // The read overload checks only the button index against the chosen joypad's row; an
            // out-of-range button yields 0 cast to the enum.
            if ((int)ButtonNum < _Joypad.Assign[JoypadNum].Length)
            {
                return _Joypad.Assign[JoypadNum][(int)ButtonNum].Type;
            }
            else
            {
                return 0;
            }
        }

        public void JoypadAssignOption1(
            Int32 JoypadNum, EGGLIB_UI_JOYPAD_BUTTON ButtonNum,
            uint AssignOpt1
        )
        { //2012.9.4 change
            // Same two-level index check as JoypadAssignType, so Option1 is written only for a
            // joypad below 2 and a button below 10.
            if (JoypadNum < _Joypad.Assign.Length && (int)ButtonNum < _Joypad.Assign[JoypadNum].Length)
            {
                _Joypad.Assign[JoypadNum][(int)ButtonNum].Option1 = AssignOpt1;
            }
        }

        public uint
        JoypadAssignOption1(int JoypadNum, EGGLIB_UI_JOYPAD_BUTTON ButtonNum)
        { //2012.9.4 add method
            // Like the Type reader, only the button index is compared before reading; a button at
            // or past 10 returns 0.
            if ((int)ButtonNum < _Joypad.Assign[JoypadNum].Length)
            {
                return _Joypad.Assign[JoypadNum][(int)ButtonNum].Option1;
            }
            else
            {
                return 0;
            }
        }

        public void
        JoypadAssignOption2(
            Int32 JoypadNum, EGGLIB_UI_JOYPAD_BUTTON ButtonNum,
            uint AssignOpt2
        )
        { //2012.9.4 change
            // Same guard as the other assignment setters; an out-of-range pair leaves the table
            // unchanged.
            if (JoypadNum < _Joypad.Assign.Length && (int)ButtonNum < _Joypad.Assign[JoypadNum].Length)
            {
                _Joypad.Assign[JoypadNum][(int)ButtonNum].Option2 = AssignOpt2;
            }
        }

        public uint
        JoypadAssignOption2(int JoypadNum, EGGLIB_UI_JOYPAD_BUTTON ButtonNum)
        { //2012.9.4 add method
            // Returns 0 for a button index at or past the row length, matching the other
            // assignment readers.
            if ((int)ButtonNum < _Joypad.Assign[JoypadNum].Length)
            {
                return _Joypad.Assign[JoypadNum][(int)ButtonNum].Option2;
            }
            else
            {
                return 0;
            }
        }




        //###################################################################################
        //Misc_s /////////////////////////////////
        public void HideQuickSave([MarshalAs(UnmanagedType.U1)] bool Enable)
        {
            Misc.HideQuickSave = Enable;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HideQuickSave()
        {
            return Misc.HideQuickSave;
        }

        public void QuickSave([MarshalAs(UnmanagedType.U1)] bool Enable)
        {
            Misc.QuickSave = Enable;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool QuickSave()
        {
            return Misc.QuickSave;
        }

        public void ScreenCaptureKeyCode(uint KeyCode)
        {
            Misc.ScreenCapture.ShortCut = KeyCode;
        }

        public uint ScreenCaptureKeyCode()
        {
            return Misc.ScreenCapture.ShortCut;
        }

        public void ScreenCaptureFileType(EGGLIB_UI_GRP_TYPE FileType)
        {
            Misc.ScreenCapture.File.Type = FileType;
        }

        public EGGLIB_UI_GRP_TYPE ScreenCaptureFileType()
        {
            return Misc.ScreenCapture.File.Type;
        }

        public void ScreenCapturePngOption(uint Option)
        {
            // Clamped to 0 through 9: for example 5 is stored as 5 and 12 is stored as 9.
            Misc.ScreenCapture.File.PngOption = (Option < 9) ? Option : 9;
        }

        public uint ScreenCapturePngOption()
        {
            return Misc.ScreenCapture.File.PngOption;
        }

        public void ScreenCaptureJpegOption(uint Option)
        {
            // Clamped to 0 through 100: for example 80 is stored as 80 and 150 is stored as 100.
            Misc.ScreenCapture.File.JpegOption = (Option < 100) ? Option : 100;
        }

        public uint ScreenCaptureJpegOption()
        {
            return Misc.ScreenCapture.File.JpegOption;
        }

        public unsafe void ScreenCapturePath(sbyte* Path)
        {
            // A null or empty path leaves the earlier screen capture path in place.
            if (Path != null && *Path != 0x00)
            {
                Misc.ScreenCapture.Path = new string(Path);
            }
        }

        public string ScreenCapturePath()
        {
            return Misc.ScreenCapture.Path;
        }

        public void MovieCaptureResize([MarshalAs(UnmanagedType.U1)] bool Enable)
        {
            Misc.MovieCapture.Resize = Enable;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MovieCaptureResize()
        {
            return Misc.MovieCapture.Resize;
        }

        public void MovieCaptureWidth(int Width)
        { //2012.9.3 change UInt32 to Int32
            // Stored as given, with no range or sign check; the same holds for the height.
            Misc.MovieCapture.Width = Width;
        }

        public int MovieCaptureWidth()
        { //2012.9.3 change UInt32 to Int32
            return Misc.MovieCapture.Width;
        }

        public void MovieCaptureHeight(int Height)
        { //2012.9.3 change UInt32 to Int32
            Misc.MovieCapture.Height = Height;
        }

        public int MovieCaptureHeight()
        { //2012.9.3 change UInt32 to Int32
            return Misc.MovieCapture.Height;
        }

        public void MovieCaptureKeyCode(uint KeyCode)
        {
            Misc.MovieCapture.ShortCut = KeyCode;
        }

        public uint MovieCaptureKeyCode()
        {
            return Misc.MovieCapture.ShortCut;
        }

        public unsafe void MovieCapturePath(sbyte* Path)
        {
            // As with the screen capture path, a null or empty string keeps the previous movie
            // capture path.
            if (Path != null && *Path != 0x00)
            {
                Misc.MovieCapture.Path = new string(Path);
            }
        }

        public string MovieCapturePath()
        {
            return Misc.MovieCapture.Path;
        }



        /// <summary>
        /// Resets only the listed fields, so calling it again later restores these defaults while
        /// leaving paths, key codes, assignments and DIP words as they were.
        /// </summary>
        public void Init()
        {
            // Default sound quality; this write goes directly to the field and so bypasses the Max
            // check in SoundQuality.
            Sound.Quality = EGGLIB_UI_SOUND_QUALITY_VALUE.Mode6;

            Sound.Source.DisableBeep = false;
            // The beep, FM and MIDI sources all start enabled, with the beep not disabled.
            Sound.Source.Beep = true;
            Sound.Source.FM = true;
            Sound.Source.Midi = true;

            // One joypad with two buttons by default; the assignment table still holds two rows of
            // ten.
            _Joypad.Num = 1;
            _Joypad.Buttons = 2;

            _System.isFDEnabled = true;

            Misc.HideQuickSave = false;
        }

        public void FDEnable([MarshalAs(UnmanagedType.U1)] bool Enable)
        { //2012.7.4 add DIPSWITCH
            // This setter writes the flag that isFDEnabled reads; Init sets it to true.
            _System.isFDEnabled = Enable;
        }

        public void SetSoundSourceBeep([MarshalAs(UnmanagedType.U1)] bool Enable)
        { //2012.7.22 add param ValueEnum
            // Inverts its argument: SetSoundSourceBeep(false) makes DisableSoundSourceBeep()
            // return true. It does not touch the Beep flag that SoundSourceBeep(bool) sets.
            Sound.Source.DisableBeep = !Enable;
        }

        public void DipEnableSet(Int32 enable)
        {
            Dip.enable = enable;
        }

        public Int32 DipEnableGet()
        {
            return Dip.enable;
        }

        public Int32 DipMaskGet(Int32 index)
        {
            // Only 0 selects mask1; 1, 2 or -1 all select mask2.
            if (index == 0)
            {
                return Dip.mask1;
            }
            else
            {
                return Dip.mask2;
            }
        }

        public void DipMaskSet(Int32 index, Int32 value)
        {
            // Any index other than 0 writes mask2, so only two mask slots can be addressed.
            if (index == 0)
            {
                Dip.mask1 = value;
            }
            else
            {
                Dip.mask2 = value;
            }
        }

        public void DipSet(Int32 index, Int32 value)
        {
            // Index 0 writes dip1 and any other index writes dip2, the same rule as the mask
            // methods.
            if (index == 0)
            {
                Dip.dip1 = value;
            }
            else
            {
                Dip.dip2 = value;
            }
        }

        public Int32 DipGet(Int32 index)
        {
            // Reads whichever of the two dip words the index selects under that rule.
            if (index == 0)
            {
                return Dip.dip1;
            }
            else
            {
                return Dip.dip2;
            }
        }


        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With disposing false nothing is released, since the class holds only managed arrays
            // and lists.
            if (disposing)
            {
                Release();
            }
        }


        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to run a finalizer for this object once Dispose has run.
            GC.SuppressFinalize(this);
        }
    }
}
