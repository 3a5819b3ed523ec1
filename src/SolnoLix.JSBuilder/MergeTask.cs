using System;
using System.IO;
using System.Windows;

namespace SolnoLix.JSBuilder
{
    /// <summary>
    /// A task defines which folder we should take source file from
    /// and over to which output file they should be merged.
    /// </summary>
    public class MergeTask
    {
        public string Name { get; set; }
        public string SourceFolder { get; set; }
        public string SourceExtensions { get; set; }
        public string OutputFile { get; set; }

        public MergeTask()
        {
            SourceExtensions = "*.js";
        }

        public void Execute()
        {
            try {
                // Recursive, so an output file under SourceFolder is matched too, hence the check
                // below.
                var files = Directory.GetFiles(SourceFolder, SourceExtensions, SearchOption.AllDirectories);

                if (File.Exists(OutputFile)) // delete output file when it already exists
                    File.Delete(OutputFile);

                // Leaves an empty file for the appends below.
                File.Create(OutputFile).Close(); // create output file

                // 24-hour local time as year, month, day, then hour and minute.
                var date = DateTime.Now.ToString("yyyyMMdd.HHmm");
                File.AppendAllText(OutputFile, "// last build: " + date + "\n"); // add date to top of file.

                foreach (var file in files)
                {
                    // Exact string match, so OutputFile must be written the same way as paths
                    // returned by GetFiles.
                    if (file == OutputFile) // exclude output file
                        continue;

                    File.AppendAllText(OutputFile, "\n");
                    File.AppendAllText(OutputFile, File.ReadAllText(file));
                }
            } catch (Exception e) {
                // Errors are shown rather than thrown, and output already written is kept.
                MessageBox.Show(e.ToString());
            }
        }
    }
}
