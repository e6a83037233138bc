/*
 * Loads a frame-time log from one of several benchmark tool formats into a list of per-frame
 * records, then derives statistics from it: mean, minimum and maximum frame time, a moving-average
 * curve, variability and stuttering as root-mean-square figures, per-second frame rates and their
 * mean. The record list is the shared state; every file import replaces it, while the byte loader
 * appends to it. Callers must smooth before computing variability or stuttering. When the
 * unsmoothed base is configured, they must compute the frame-time average before variability, and
 * they must build frame rates before averaging them. Results can be written to a project CSV or to
 * UTF-8 bytes and read back.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace BenchStudioGpu2015
{
    /// <summary>
    /// Holds one log's records and the figures computed from them in public fields; each Compute or
    /// Create step fills either a field or a column of the records.
    /// </summary>
    public class FLACalculations : IDisposable
    {
        /// <summary>
        /// Set by the first Dispose call so that later calls return at once.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// One frame of a log, holding its frame time and columns derived from it; CreateFrameRate
        /// scales FrameTime by 0.001 to get seconds, so it is read as milliseconds.
        /// </summary>
        public class LatencyRecord
        {
            public int Frame { get; set; }
            public double FrameTime { get; set; }
            /// <summary>
            /// Filled by CreateSmoothedCurve, or read from the file by ImportFla and
            /// SetFrameTimesFromBytes.
            /// </summary>
            public double SmoothTime { get; set; }
            /// <summary>
            /// After CreateFrameRate, the record at index k holds the frame count of second k of
            /// the run rather than a rate for this frame; records past the last counted second keep
            /// their earlier value.
            /// </summary>
            public double FrameRate { get; set; }

            /// <summary>
            /// Leaves both derived columns at zero; the importers that read only frame times use
            /// this form.
            /// </summary>
            public LatencyRecord(int frame, double frameTime)
            {
                Frame = frame;
                FrameTime = frameTime;
                SmoothTime = 0;
                FrameRate = 0;
            }

            public LatencyRecord(int frame, double frameTime, double smoothTime, double frameRate)
            {
                Frame = frame;
                FrameTime = frameTime;
                SmoothTime = smoothTime;
                FrameRate = frameRate;
            }
        }

        /// <summary>
        /// Built by AsyncImport from the detected entry of Global.logFileTypes; null when detection
        /// returned 0.
        /// </summary>
        public LogFileType TestTool;
        /// <summary>
        /// Null until an import. Each importer assigns a fresh list only after the file was read,
        /// so a read failure keeps the old list, while a parse failure leaves the new list holding
        /// the rows read so far.
        /// </summary>
        public List<LatencyRecord> latencyRecords = null;
        /// <summary>
        /// Path chosen by SaveLogFile, set even when it declines to overwrite.
        /// </summary>
        public string GpuDataFile = string.Empty;

        public double MaxFps = 0;
        /// <summary>
        /// MinFps and MinFrameTime start at Double.MaxValue so the first value compared replaces
        /// them; no compute method resets the four extremes, so repeated runs on one instance keep
        /// the widest range seen.
        /// </summary>
        public double MinFps = Double.MaxValue;
        public double AvgFps = 0;
        /// <summary>
        /// Mean frame time, set by AsyncComputeAverageFrameTime; ComputeVariability uses it as its
        /// base unless the smoothed base is configured.
        /// </summary>
        public double Average = 0;
        public double MaxFrameTime = 0;
        public double MinFrameTime = Double.MaxValue;
        public double Variability = 0;
        public double Stuttering = 0;
        /// <summary>
        /// Sum of imported frame times; only ImportFla and ImportCivBE set it.
        /// </summary>
        public double TotalTime = 0;

        public FLACalculations()
        {

        }

        /// <summary>
        /// Picks the importer from the index Global.GetLogFileType returns, storing that entry's
        /// header and tool name in TestTool first. The result is an empty string on success or an
        /// error text. Index 0 returns an error text without importing; any index other than 0 to 5
        /// is handled by ImportCivBE.
        /// </summary>
        public async Task<string> AsyncImport(string importFileName)
        {
            int i = Global.GetLogFileType(importFileName);
            switch (i)
            {
                case 1:
                    TestTool = new LogFileType(Global.logFileTypes[i].Header, Global.logFileTypes[i].ToolName);
                    return await AsyncImportFraps(importFileName);

                case 2:
                    TestTool = new LogFileType(Global.logFileTypes[i].Header, Global.logFileTypes[i].ToolName);
                    return await AsyncImportFcat(importFileName);

                case 3:
                    //PresentMon (Battlefield 4)
                    TestTool = new LogFileType(Global.logFileTypes[i].Header, Global.logFileTypes[i].ToolName);
                    return await AsyncImportBf4(importFileName);

                case 4:
                    //Steam Log                
                    TestTool = new LogFileType(Global.logFileTypes[i].Header, Global.logFileTypes[i].ToolName);
                    return await AsyncImportStSwD(importFileName);

                case 5:
                    //RivaTuner Statistic FLA
                    TestTool = new LogFileType(Global.logFileTypes[i].Header, Global.logFileTypes[i].ToolName);
                    return await AsyncImportFla(importFileName);

                case 0:
                    TestTool = null;
                    return "Unspecified error occurred";

                default:
                    //Assume as Frametimes from Rivatuner Statistic IS Benchmark
                    TestTool = new LogFileType(Global.logFileTypes[i].Header, Global.logFileTypes[i].ToolName);
                    return await AsyncImportCivBE(importFileName);
            }
        }


        /// <summary>
        /// The wrappers built on Task.FromResult run their work synchronously on the calling thread
        /// before returning an already completed task; only the smoothing, frame-rate and
        /// byte-loading wrappers use Task.Run to move work to the thread pool.
        /// </summary>
        private async Task<string> AsyncImportFraps(string importFileName)
        {
            return await Task.FromResult(ImportFraps(importFileName));
        }

        private async Task<string> AsyncImportFcat(string importFileName)
        {
            return await Task.FromResult(ImportFcat(importFileName));
        }

        private async Task<string> AsyncImportBf4(string importFileName)
        {
            // Reads column 0, the frame time in the list above ImportBf4.
            return await Task.FromResult(ImportBf4(importFileName, 0));
        }

        private async Task<string> AsyncImportStSwD(string importFileName)
        {
            return await Task.FromResult(ImportStSwD(importFileName));
        }

        private async Task<string> AsyncImportFla(string importFileName)
        {
            return await Task.FromResult(ImportFla(importFileName));
        }

        private async Task<string> AsyncImportCivBE(string importFileName)
        {
            return await Task.FromResult(ImportCivBE(importFileName));
        }

        /// <summary>
        /// Runs on the calling thread, where SaveLogFile may show a message box.
        /// </summary>
        public async Task<bool> AsyncSaveLogFile(int IdTest, bool overwrite)
        {
            return await Task.FromResult(SaveLogFile(IdTest, overwrite));
        }
        public async Task AsyncComputeAverageFrameTime()
        {
            // Besides storing the mean in Average, this call widens MinFrameTime and MaxFrameTime.
            Average = await Task.FromResult(ComputeAverageFrameTime());
        }
        public async Task AsyncCreateSmoothedCurve()
        {
            // Changes the records in place on the thread pool, so SmoothTime is ready only once
            // this task completes.
            await Task.Run(() => CreateSmoothedCurve());
        }
        public async Task AsyncComputeVariability()
        {
            Variability = await Task.FromResult(ComputeVariability());
        }
        public async Task AsyncComputeStuttering()
        {
            Stuttering = await Task.FromResult(ComputeStuttering());
        }
        public async Task AsyncCreateFrameRate()
        {
            // Needs a loaded list; writes each second's frame count into the records.
            await Task.Run(() => CreateFrameRate());
        }
        public async Task AsyncComputeAverageFrameRate()
        {
            // Needs CreateFrameRate first; also updates MinFps and MaxFps.
            AvgFps = await Task.FromResult(ComputeAverageFrameRate());
        }
        public async Task AsyncSetFrameTimesFromBytes(byte[] buffer)
        {
            // Runs on the thread pool; a parse error surfaces when the task is awaited.
            await Task.Run(() => SetFrameTimesFromBytes(buffer));
        }


        /// <summary>
        /// Sets each record's SmoothTime to the mean of the frame times in a window centred on it.
        /// An odd width w covers w/2 neighbours on each side plus the frame itself. An even width
        /// is raised by one and the centre frame is then removed, which still gives w frames.
        /// Example width 4: width becomes 5, step 3, j runs from i-2 to i+2, and five frames less
        /// the centre leave four.
        /// </summary>
        private void CreateSmoothedCurve()
        {
            int width = BenchStudioGpu2015.Properties.Settings.Default.FloatingAverageWidth;
            int depth = BenchStudioGpu2015.Properties.Settings.Default.FloatingAverageDepth;

            bool even = width % 2 == 0;

            //Check for evenness to choose how many frames to step before/after
            //Example:
            //Frame    Step
            //1        1(+0) - skip "previous" frame because it is does not exist
            //2        1,2   Odd = 2-1=1 & 2+1=3
            //3        1,2,3
            //4        2,3,4 Even = 4-2=2 & 4+1=5
            //5        3,4,5
            //6        4,5,6
            //7        5,6,7

            if (even)
            {
                width++;
            }
            // step-1 is how far the window reaches on each side; width 5 gives step 3 and a reach
            // of two.
            int step = ((width / 2) + 1);

            // Every pass computes from FrameTime and overwrites SmoothTime.
            for (int d = 1; d <= depth; d++)
            {

                for (int i = 0; i <= latencyRecords.Count - 1; i++)
                {
                    double sum = 0;
                    int seg = 0;

                    for (int j = i - step + 1; j <= i + step - 1; j++)
                    {
                        // Indices outside the list are skipped, so near the ends seg is smaller;
                        // with width 3 the first record averages only frames 0 and 1.
                        if (j >= 0 && j <= latencyRecords.Count - 1)
                        {
                            sum += latencyRecords[j].FrameTime;
                            seg++;
                        }
                    }

                    if (even)
                    {
                        //Skip frame-itself
                        sum -= latencyRecords[i].FrameTime;
                        seg--;
                    }
                    // seg is the number of frames actually summed, so edge records are true means
                    // of fewer frames.
                    latencyRecords[i].SmoothTime = sum / seg;
                }
            }
        }


        /// <summary>
        /// Mean of all frame times, e.g. 10, 20 and 30 give 20; an empty list gives 0/0, which is
        /// NaN in double arithmetic.
        /// </summary>
        private double ComputeAverageFrameTime()
        {
            double sum = 0.0;

            foreach (LatencyRecord latencyRecord in latencyRecords)
            {
                sum += latencyRecord.FrameTime;

                if (MinFrameTime > latencyRecord.FrameTime) MinFrameTime = latencyRecord.FrameTime;
                if (MaxFrameTime < latencyRecord.FrameTime) MaxFrameTime = latencyRecord.FrameTime;
            }

            return sum / latencyRecords.Count;
        }

        private double ComputeAverageFrameRate()
        {
            int i = 0;
            double sum = 0;
            // Reads per-second rates from the start of the list until the first zero or the list's
            // end, so CreateFrameRate must run first; if the first is zero the result is 0/0, NaN.
            while (i < latencyRecords.Count && latencyRecords[i].FrameRate > 0)
            {
                sum += latencyRecords[i].FrameRate;
                // Minimum and maximum cover the same leading run, so a gap second marked 0.1
                // becomes MinFps.
                if (MinFps > latencyRecords[i].FrameRate) MinFps = latencyRecords[i].FrameRate;
                if (MaxFps < latencyRecords[i].FrameRate) MaxFps = latencyRecords[i].FrameRate;
                i++;
            }

            // Example: rates 60, 58 and 0.1 followed by 0 give 118.1 / 3, about 39.4.
            return sum / i;
        }

        /// <summary>
        /// Root-mean-square distance of each smoothed time from a base, which is the mean of
        /// SmoothTime or Average depending on the VariabilityBaseSmoot setting. Example: smoothed
        /// times 10 and 20 with base 15 give sqrt((25 + 25) / 2) = 5. It needs CreateSmoothedCurve
        /// first, and also AsyncComputeAverageFrameTime when Average is the base.
        /// </summary>
        private double ComputeVariability()
        {
            double sumSmooth = 0.0;

            foreach (LatencyRecord latencyRecord in latencyRecords)
            {
                sumSmooth += latencyRecord.SmoothTime;
            }

            double avgSmooth = sumSmooth / latencyRecords.Count;

            //Base can be smoothed or not
            double Base = Properties.Settings.Default.VariabilityBaseSmoot ? avgSmooth : Average;

            double sumSmootAve = 0.0;

            foreach (LatencyRecord latencyRecord in latencyRecords)
            {
                sumSmootAve += Math.Pow(Base - latencyRecord.SmoothTime, 2);
            }

            return Math.Sqrt(sumSmootAve / latencyRecords.Count);
        }

        /// <summary>
        /// Root-mean-square gap between each raw frame time and its smoothed value, so it grows
        /// with frame-to-frame jumps that the moving average evens out. Example: pairs (10, 12) and
        /// (30, 26) give sqrt((4 + 16) / 2), about 3.16. Needs CreateSmoothedCurve first.
        /// </summary>
        private double ComputeStuttering()
        {
            double sumStutt = 0.0;

            foreach (LatencyRecord latencyRecord in latencyRecords)
            {
                sumStutt += Math.Pow(latencyRecord.SmoothTime - latencyRecord.FrameTime, 2);
            }

            return Math.Sqrt(sumStutt / latencyRecords.Count);
        }

        /// <summary>
        /// Accumulates elapsed seconds and counts the frames ending in each whole second. When a
        /// frame lands in a later second, the finished count goes into the record whose index is
        /// that second's number. Example with three 400 ms frames: 0.4 and 0.8 stay in second 0, so
        /// fps reaches 2; at 1.2 record 0 gets 2 and counting restarts at 1. The final partial
        /// second is scaled up to a full-second rate only when at least half of it elapsed, so 20
        /// frames in 0.5 s store 40.
        /// </summary>
        private void CreateFrameRate()
        {
            int secondAcc = 0;
            // fps starts at 0: the first frame of the run is counted by the increment branch; the
            // first frame of each later second is counted when that second is opened.
            int fps = 0;
            double accum = 0.0;

            foreach (LatencyRecord latencyRecord in latencyRecords)
            {
                // Truncation gives the whole second the frame ends in; 1.2 s gives 1.
                int ts = (int)(accum += latencyRecord.FrameTime * 0.001); // computes seconds passed per frame
                if (ts == secondAcc)
                {
                    fps++;          // Fps during single second
                }
                else
                {
                    latencyRecords[secondAcc].FrameRate = fps;
                    fps = 1;
                    secondAcc++;
                    // Seconds with no frame ending in them, up to the second of this frame, are
                    // marked 0.1 rather than 0, because ComputeAverageFrameRate stops at the first
                    // record whose FrameRate is not positive.
                    while (ts - secondAcc > 0)
                    {
                        // Example: frames of 500 ms and 2600 ms end at 0.5 s and 3.1 s, so record
                        // 0 gets 1, records 1 and 2 get 0.1, and counting resumes in second 3.
                        latencyRecords[secondAcc++].FrameRate = 0.1;
                    }
                }
            }

            //Input for last second
            double difference = accum - secondAcc;
            //Avoid to save into Frame 0/sec fps at the end of run
            if (difference >= 0.5) latencyRecords[secondAcc].FrameRate = (int)(fps / difference);
        }

        //Supports only 2 columns, "Measurement" column should not be there
        private string ImportFraps(string fileName)
        {
            // Each row holds a frame number and a running timestamp, and a record's frame time is
            // its difference from the previous row. The first data row therefore only sets the
            // baseline, and n rows give n-1 records. Example: rows (0, 0.0), (1, 16.5) and (2,
            // 33.1) give records (1, 16.5) and (2, 16.6). The result is the read error's message,
            // or an empty string on success.
            string[] readLines;

            try
            {
                readLines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            latencyRecords = new List<LatencyRecord>();

            string[] values = null;
            int frame = 0;
            double frametimeInput = 0.0;
            int? lastFrame = null;
            double lastFrametime = 0.0;
            bool firstRow = true;

            foreach (string readLine in readLines)
            {
                if (!firstRow)
                {
                    values = readLine.Split(',');
                    try
                    {
                        frame = int.Parse(values[0]);
                        // The dot is swapped for the current culture's decimal separator before
                        // parsing with that culture, so dot-formatted logs also parse where the
                        // separator is a comma.
                        frametimeInput = double.Parse(values[1].Replace('.', NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]));
                    }
                    catch (Exception e)
                    {
                        // If the frame number itself failed to parse, frame still holds the
                        // previous row's number.
                        return e.Message + "Error frame #" + frame + "\r\n";
                    }
                    if (lastFrame.HasValue)
                    {
                        // lastFrame only marks that a baseline row exists.
                        latencyRecords.Add(new LatencyRecord(frame, frametimeInput - lastFrametime));
                    }
                    lastFrame = frame;
                    lastFrametime = frametimeInput;
                }
                else
                {
                    firstRow = false;
                }
            }
            readLines = null;
            return string.Empty;
        }

        //FCAT log file - Three columns:
        //header_1,      header_2                      header_3 (not usefull)
        //0,             36.955245291536369,           20530.367212979021 
        //1,             49.698361042356907,           20580.065574021376 
        //1,             16.686000951164028,           20596.751574972541
        private string ImportFcat(string fileName)
        {
            // Skips the header row, takes the first column as the frame number, which may repeat
            // as in the sample above, and takes the second column directly as the frame time.
            string[] readLines;

            try
            {
                readLines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            latencyRecords = new List<LatencyRecord>();

            string[] values = null;
            int frame = 0;
            double frametimeInput = 0.0;
            bool firstRow = true;

            foreach (string readLine in readLines)
            {
                if (!firstRow)
                {
                    values = readLine.Split(',');
                    try
                    {
                        frame = int.Parse(values[0]);
                        frametimeInput = double.Parse(values[1].Replace('.', NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]));
                    }
                    catch (Exception e)
                    {
                        return e.Message + "Error frame #" + frame + "\r\n";
                    }
                    latencyRecords.Add(new LatencyRecord(frame, frametimeInput));
                }
                else
                {
                    firstRow = false;
                }
            }

            return string.Empty;
        }

        //Note:     Item is the parameter of Variable: Measure which are Recorded in PresentMon log file (BF4 can record any number)
        //Settings: "Default"
        // 0.-  Frame Time (ms)
        // 1.-  CPU Time (ms)
        // 2.-  CUDA Queue Latency
        // 3.-  GPU Time (ms)
        // 4.-  Display Latency (ms)
        // 5.-  Render Present Latency (ms)
        // 6.-  Driver Latency (ms)
        // 7.-  OS Latency (ms)
        // 8.-  Idle Time (ms)       
        private string ImportBf4(string fileName, int item)
        {
            // Skips the header and reads frame times from column item, numbering frames from 1 in
            // row order instead of reading an index from the file.
            string[] readLines;

            try
            {
                readLines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            latencyRecords = new List<LatencyRecord>();

            string[] values = null;
            int frame = 1;  //BF4 Frame Index begins at "Zero" but it is skipped
            double frametimeInput = 0.0;
            bool firstRow = true;

            foreach (string readLine in readLines)
            {
                if (!firstRow)
                {
                    values = readLine.Split(',');
                    try
                    {
                        // A row with fewer than item+1 columns throws here and ends the import
                        // with an error text.
                        frametimeInput = double.Parse(values[item].Replace('.', NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]));
                    }
                    catch (Exception e)
                    {
                        return e.Message + "Error frame #" + frame + "\r\n";
                    }
                    latencyRecords.Add(new LatencyRecord(frame, frametimeInput));
                    frame++;
                }
                else
                {
                    firstRow = false;
                }
            }

            return string.Empty;
        }


        //Steam CSV log: the first two lines are skipped, the frame time is read from the fifth column
        private string ImportStSwD(string fileName)
        {
            string[] readLines;

            try
            {
                readLines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            latencyRecords = new List<LatencyRecord>();

            string[] values = null;
            int frame = 1;
            double frametimeInput = 0.0;
            int blankLines = 2;

            foreach (string readLine in readLines)
            {
                // blankLines counts down the two lines to skip and stays 0 after that, whatever
                // those lines contain.
                if (blankLines != 0)
                {
                    blankLines--;
                }
                else
                {
                    values = readLine.Split(',');
                    try
                    {
                        // Index 4 is the fifth column; a shorter row ends the import with an error
                        // text.
                        frametimeInput = double.Parse(values[4].Replace('.', NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0]));
                    }
                    catch (Exception e)
                    {
                        return e.Message + "Error frame #" + frame + "\r\n";
                    }
                    latencyRecords.Add(new LatencyRecord(frame, frametimeInput));
                    frame++;
                }
            }

            return string.Empty;
        }

        //FLA log file - header line followed by FrameTime, SmoothTime, FrameRate:
        //0.033298,0.500429,30.018585,
        //0.033298,0.500429,30.042686,
        //0.014367,2.059764,69.598228,
        private string ImportFla(string fileName)
        {
            // Reads the three-column layout that SaveLogFile and GetBytesFromFrameTimes write,
            // parsing with the invariant culture so the separator is a dot. The default number
            // style accepts the space padding SaveLogFile adds.
            string[] readLines;

            try
            {
                readLines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            latencyRecords = new List<LatencyRecord>();

            string[] values = null;
            int frame = 1;
            double frameTime = 0.0;
            double smootTime = 0.0;
            double frameRate = 0.0;
            double sum = 0.0;
            bool firstRow = true;

            foreach (string readLine in readLines)
            {
                if (!firstRow)
                {
                    values = readLine.Split(',');
                    try
                    {
                        frameTime = double.Parse(values[0], CultureInfo.InvariantCulture);
                        smootTime = double.Parse(values[1], CultureInfo.InvariantCulture);
                        frameRate = double.Parse(values[2], CultureInfo.InvariantCulture);
                        sum += frameTime;
                        // Because the add is inside the try, frame advances only for rows that
                        // parsed fully; the empty item after a trailing comma, as in the sample,
                        // is never read.
                        latencyRecords.Add(new LatencyRecord(frame, frameTime, smootTime, frameRate));
                        frame++;
                    }
                    catch (Exception e)
                    {
                        return e.Message + "Error frame #" + frame + "\r\n";
                    }
                }
                else
                {
                    firstRow = false;
                }
            }
            // Reached only when every row parsed, since an error returns before this.
            TotalTime = sum;
            return string.Empty;
        }

        //  RivaTuner File "Benchmark.csv":
        //  Measure
        //  16.7,16.7,34.7,17.3,16.7,32.4,18.5,16.7,25.9,...

        private string ImportCivBE(string fileName)
        {
            // Reads only the first line of the file and treats every comma-separated item after
            // the first as a frame time. Frames are numbered from 1, and the smoothed time and
            // rate stay 0.
            string[] readLines;

            try
            {
                readLines = File.ReadAllLines(fileName);
            }
            catch (Exception e)
            {
                return e.Message;
            }

            latencyRecords = new List<LatencyRecord>();

            string[] values = null;
            int frame = 1;
            double frameTime = 0.0;
            double smootTime = 0.0;
            double frameRate = 0.0;
            double sum = 0.0;

            // TrimEnd removes every trailing comma so that no empty item reaches double.Parse.
            string line = readLines[0].TrimEnd(',');
            values = line.Split(',');
            bool firstRow = true;

            foreach (string value in values)
            {
                if (!firstRow)
                {

                    try
                    {
                        frameTime = double.Parse(value, CultureInfo.InvariantCulture);
                        sum += frameTime;
                        latencyRecords.Add(new LatencyRecord(frame, frameTime, smootTime, frameRate));
                        frame++;
                    }
                    catch (Exception e)
                    {
                        return e.Message + "Error frame #" + frame + "\r\n";
                    }
                }
                else
                {
                    firstRow = false;
                }
            }


            TotalTime = sum;
            return string.Empty;
        }
              
        //Header of csv
        /*
         * A  Measurement   // Benchmark just one
         * B  SmoothTime    // Smooth stime (Stutter)
         * C  FrameRate     // Frame Rate
         */

        private bool SaveLogFile(int idTest, bool overwrite)
        {

            //Tool text added for interpreting benchmark.csv from BS (because no BS header)
            //Expl-1: "Bench Studio GPU 2015, FRAP Time"
            //Expl-2: "Bench Studio GPU 2015",".csv","FRAP","Time"

            string[] lines = new string[latencyRecords.Count + 1];

            // Uses the header of entry 5 of Global.logFileTypes, the index AsyncImport sends to
            // ImportFla; the array holds this header plus one line per record.
            lines[0] = Global.logFileTypes[5].Header;

            int n = 1;
            foreach (LatencyRecord record in latencyRecords)
            {
                // The invariant culture keeps a dot separator. Each value is right-aligned in ten
                // characters, with three decimals for times and one for the rate, e.g. 16.6667
                // becomes "    16.667".
                lines[n] = string.Format(CultureInfo.InvariantCulture, "{0,10:0.000}, {1,10:0.000}, {2,10:0.0}", record.FrameTime, record.SmoothTime, record.FrameRate);

                n++;
            }

            try
            {
                // Uses the first project row's directory; the Data folder is created on the first
                // save.
                string gpuDataDir = Path.Combine(Global.projectDataSet.Project[0].ProjectDirectory, "Data");

                if (!Directory.Exists(gpuDataDir))
                {
                    Directory.CreateDirectory(gpuDataDir);
                }

                // Named after the test id, e.g. 12.csv.
                GpuDataFile = Path.Combine(gpuDataDir, idTest.ToString() + ".csv");

                // An existing file is kept unless overwrite is true; both a refusal and any I/O
                // error are shown in a message box and return false.
                if (!File.Exists(GpuDataFile) || overwrite)
                {
                    File.WriteAllLines(GpuDataFile, lines);
                    return true;
                }
                else
                {
                    MessageBox.Show(string.Format("File '{0}' already exists", GpuDataFile), "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Bench Studio GPU 2015", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// Holds the same columns as SaveLogFile without padding, one record per line after the
        /// header, encoded as UTF-8. SetFrameTimesFromBytes reads this back, with times rounded to
        /// three decimals and rates to one.
        /// </summary>
        public byte[] GetBytesFromFrameTimes()
        {
            //Measure,SmoothTim, FrameRate

            StringBuilder sb = new StringBuilder();

            // The writer only wraps sb, so disposing it leaves the text in sb for the ToString
            // below.
            using (TextWriter writer = new StringWriter(sb, CultureInfo.InvariantCulture))
            {

                //header line
                writer.WriteLine(Global.logFileTypes[5].Header);

                foreach (LatencyRecord record in latencyRecords)
                {
                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:0.000},{1:0.000},{2:0.0}", record.FrameTime, record.SmoothTime, record.FrameRate));
                }
            }

            return Encoding.UTF8.GetBytes(sb.ToString());
        }

        /// <summary>
        /// Parses text in the GetBytesFromFrameTimes layout, skipping the header line, and appends
        /// records numbered from 1 to the current list. That list must already exist, and its
        /// earlier entries are kept. A malformed line throws out of the loop.
        /// </summary>
        private void SetFrameTimesFromBytes(byte[] buffer)
        {
            //NOTE: Do not touch Variability, Stuttering nor AvgFPS because these are reflected in Project Grid

            int frame = 1;
            double measure = 0;
            double smoothTime = 0;
            double frameRate = 0;

            // Decodes with UTF-8, the encoding GetBytesFromFrameTimes uses.
            string msg = Encoding.UTF8.GetString(buffer);
            using (StringReader reader = new StringReader(msg))
            {
                bool firstRow = true;
                string readLine = string.Empty;

                while ((readLine = reader.ReadLine()) != null)
                {
                    if (!firstRow)
                    {
                        string[] items = readLine.Split(',');
                        measure = double.Parse(items[0], CultureInfo.InvariantCulture);
                        smoothTime = double.Parse(items[1], CultureInfo.InvariantCulture);
                        frameRate = double.Parse(items[2], CultureInfo.InvariantCulture);
                        latencyRecords.Add(new LatencyRecord(frame, measure, smoothTime, frameRate));
                        frame++;
                    }
                    else
                    {
                        firstRow = false;
                    }
                }
            }
        }

        #region IDisposable

        /// <summary>
        /// Cleans up memory when class no longer needed called by using or close event of form
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Cleanup has already run here, so the finalizer is no longer needed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Clean up memory
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the managed list reference is released, and only when called from Dispose; when
            // called from the finalizer, just the flag is set.
            if (_disposed)
                return;

            if (disposing && latencyRecords != null)
            {
                latencyRecords = null;
            }

            _disposed = true;
        }

        /// <summary>
        /// Destructor if garbage collector callls this instead of Dispose(true)
        /// </summary>
        ~FLACalculations()
        {
            // Passes false so that the finalizer leaves the managed list alone.
            Dispose(false);
        }

        #endregion

    }
}
