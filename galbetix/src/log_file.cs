/*
 * Appends lines to a text file opened in append mode with auto-flush, so each line reaches the
 * file as soon as it is written. Write and close errors are swallowed, but failing to open the
 * file throws from the constructor.
 */
using System;

namespace galbetix
{
    class log_file : IDisposable
    {
        private System.IO.StreamWriter sw = null;
        public log_file(string file_name)
        {
            sw = new System.IO.StreamWriter(file_name, true);
            sw.AutoFlush = true;
        }
        public void Dispose()
        {
            try
            {
                sw.Dispose();
            }
            catch { }
        }
        public void Write(string str, bool is_insert_date = true)
        {
            try
            {
                sw.WriteLine((is_insert_date ? DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss.fff: ") : "") + str);
            }
            catch { }
        }
    }
}
