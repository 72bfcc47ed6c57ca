/*
 * Exchanges one double-precision weight value with another process through a named,
 * page-file-backed shared memory section. Each public method creates the mapping and maps a view
 * the first time it is needed, then keeps both handles in instance fields, so the three methods
 * can be called in any order and reuse the same view afterwards. ReadFromMemory copies the double
 * stored 8 bytes past the view start into WeightData, MemorySendData writes a parsed number to
 * that spot, and ClearMemory writes zero there.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ValdaDex
{
      public class ZmSharedMemory
        {
            /// <summary>
            /// Holds a single double, so its marshalled size is 8 bytes; it is the unit copied into
            /// and out of shared memory.
            /// </summary>
            private struct structWeight    // 计量值--由本系统写入
            {

                public  double Weight;
            }
            #region ApiFun

            [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            private static extern IntPtr OpenFileMapping(Int32 dwDesiredAccess, bool bInheritHandle, string lpName);
            [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            private static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, string lpName);
            [DllImport("Kernel32.dll")]
            private static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, uint dwNumberOfBytesToMap);
            [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            private static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);
            [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            private static extern bool CloseHandle(uint hHandle);
            [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            private static extern UInt32 GetLastError();

            #endregion

            /// <summary>
            /// Scratch copy of the last value read or cleared; ClearMemory sets it to zero and then
            /// writes it out.
            /// </summary>
            private structWeight G_Weight = new structWeight();
            /// <summary>
            /// Mapping handle, created lazily; IntPtr.Zero means no mapping yet or the creation
            /// failed, and the next call retries.
            /// </summary>
            private IntPtr G_MemoryFileHandle = new IntPtr();
            /// <summary>
            /// Base address of the mapped view; like the handle it is only set once and then reused
            /// by every method.
            /// </summary>
            private IntPtr G_HWeight = new IntPtr();
            /// <summary>
            /// No mapping is made here; the first read, send or clear creates it.
            /// </summary>
            public ZmSharedMemory()
            { }
            private double weightData;
            /// <summary>
            /// Setting this only changes the local field and does not write to shared memory; use
            /// MemorySendData for that.
            /// </summary>
            public double WeightData
            {
                get { return weightData; }
                set
                {
                    weightData = value;
                }
            }
            /// <summary>
            /// 读取共享内存中的计量值
            /// </summary>
            public void ReadFromMemory()
            {
                long viewAddress;
                G_Weight.Weight = 0;
                //从共享内存中读取计量，并设置。
                if (G_MemoryFileHandle == IntPtr.Zero)
                {
                    // Passing -1 (all ones) as the file handle backs the mapping with the paging
                    // file rather than a disk file. Protection 4 requests read/write access. If
                    // the companion program already created a mapping with this name, this call
                    // opens that mapping instead.
                    G_MemoryFileHandle = CreateFileMapping(new IntPtr(-1), IntPtr.Zero, 4, 0, 8, "EvbeRixSoft");
                }
                // If the mapping cannot be made, the method returns and WeightData keeps its
                // previous value rather than becoming zero.
                if (G_MemoryFileHandle == IntPtr.Zero)
                {
                    return;
                }
                // Mapping the view only once avoids creating a new view on every poll.
                if (G_HWeight == IntPtr.Zero)
                {
                    G_HWeight = MapViewOfFile(G_MemoryFileHandle, 0xF001F, 0, 0, 8);
                }
                if (G_HWeight == IntPtr.Zero)
                {
                    return;
                }
                viewAddress = G_HWeight.ToInt64();
                // The value is read 8 bytes past the view start, the same offset MemorySendData
                // and ClearMemory write to.
                G_Weight = (structWeight)Marshal.PtrToStructure((IntPtr)(viewAddress + 8), typeof(structWeight));//结构体要初始化赋值
                weightData = G_Weight.Weight;
            }

            /// <summary>
            /// 把pc机的数据写入共享内存
            /// </summary>
            /// <param name="sData"></param>
            public void MemorySendData(string sData)
            {
                // Parsing happens before the try block, so a string that is not a number throws
                // before shared memory is touched.
                double tmpSendData = Convert.ToDouble(sData);
                try
                {
                    if (G_MemoryFileHandle == IntPtr.Zero)
                    {
                        G_MemoryFileHandle = CreateFileMapping(new IntPtr(-1), IntPtr.Zero, 4, 0, 8, "EvbeRixSoft");
                    }
                    if (G_MemoryFileHandle != IntPtr.Zero)
                    {
                        if (G_HWeight == IntPtr.Zero)
                        {
                            G_HWeight = MapViewOfFile(G_MemoryFileHandle, 0xF001F, 0, 0, 8);
                        }
                        if (G_HWeight != IntPtr.Zero)
                        {
                            long viewAddress = G_HWeight.ToInt64();
                            // The double is boxed and written directly as 8 bytes at view+8, the
                            // same layout structWeight has, so ReadFromMemory sees this value.
                            Marshal.StructureToPtr(tmpSendData, (IntPtr)(viewAddress + 8), true);//第2个为数据内容

                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            /// <summary>
            /// 清空共享内存中的计量值
            /// </summary>
            public void ClearMemory()
            {
                try
                {
                    // The zeroed struct is what gets written, so a later ReadFromMemory returns 0;
                    // WeightData itself is not reset here.
                    G_Weight.Weight = 0;
                    if (G_MemoryFileHandle == IntPtr.Zero)
                    {
                        G_MemoryFileHandle = CreateFileMapping(new IntPtr(-1), IntPtr.Zero, 4, 0, 8, "EvbeRixSoft");
                    }
                    if (G_MemoryFileHandle == IntPtr.Zero)
                    {
                        return;
                    }
                    if (G_HWeight == IntPtr.Zero)
                    {
                        G_HWeight = MapViewOfFile(G_MemoryFileHandle, 0xF001F, 0, 0, 8);
                    }
                    if (G_HWeight == IntPtr.Zero)
                    {
                        return;
                    }
                    long viewAddress = G_HWeight.ToInt64();

                    Marshal.StructureToPtr(G_Weight, (IntPtr)(viewAddress + 8), true);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

        }
    
}
