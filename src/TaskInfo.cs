/*
 * Runs one form-submission job on a background thread. Start creates a thread that runs Run, which
 * calls PostRequest again and again until an attempt succeeds, the started flag is cleared, or the
 * budget set by RepeateCount is used up. Each attempt posts the stored form data to ServerAddress
 * and copies the response body byte by byte into TargetDirectory, using TargetFileName with a .pdf
 * or .txt extension. Progress goes out through the status, details and alert delegates passed to
 * the constructor, and every message passes through AddDetail, which records a DetailInfo snapshot
 * in InfoList. A fully saved response also advances the static usage counters on LoginForm and the
 * shared snum counter.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using Microsoft.Web.Services2.Security.X509;
using Microsoft.Web.Services2.Security.Tokens;

namespace WebFill
{
    public class TaskInfo
    {
        /// <summary>
        /// Static, so it is shared by every task and incremented from each task's worker thread;
        /// PostRequest resets it to zero once it equals LoginForm.serverInt.
        /// </summary>
        public static int snum=0;
        //////////////////////////////
        //* Properties
        public string PostData
        {
            // Assigned only by the constructor; when it is null, every attempt fails in
            // PostRequest before any connection is made.
            get { return postData; }
        }  

        public long ID
        {
            get { return taskID; }
        }

        public string PassportNumber
        {
            get { return passportNumber; }
        }

        public string Name
        {
            get { return name; }
        }

        public string ServerAddress
        {
            get { return url; }
            set { url = value; }
        }

        /// <summary>
        /// A null proxy leaves the request's default proxy in place.
        /// </summary>
        public System.Net.WebProxy Proxy
        {
            get { return proxy; }
            set { proxy = value; }
        }
        public string TargetDirectory
        {
            get { return targetDirectory; }
            set { targetDirectory = value; }
        }
        public string TargetFileName
        {
            get { return targetFileName; }
            set { targetFileName = value; }
        }
        /// <summary>
        /// Clamped to 0..100, so 250 stores 100 and -3 stores 0. Run makes up to count+1 attempts:
        /// with count 2 it tries with curRepeateCount at 0, 1 and 2.
        /// </summary>
        public int RepeateCount
        {
            get { return count; }
            set 
            {
                if (value < 0)
                    value = 0;
                if (value > 100)
                    value = 100;
                count = value; 
            }
        }

        public int CurRepeateCount
        {
            get { return curRepeateCount; }
        }

        /// <summary>
        /// Seconds to wait between attempts; Run multiplies it by 1000 for Thread.Sleep.
        /// </summary>
        public int RepeateInterval
        {
            get { return interval; }
            set { interval = value; }
        }
        public TaskStatus Status
        {
            get { return status; }
            // Ignored while the task is Running, so callers cannot change the status during a
            // download. Setting New also clears started, which ends Run's loop after its current
            // attempt. Code inside the class writes the field directly and is not subject to this
            // check.
            set 
            {
                if (status == TaskStatus.Running)
                    return;
                if (value == TaskStatus.New)
                    started = false;
                status = value; 
            }
        }
        public DateTime StartTime
        {
            get { return startTime; }
        }

        public DateTime PlanTime
        {
            get { return planTime; }
            set { planTime = value; }
        }
        public TaskExecuteWay ExecuteWay
        {
            get { return executeWay; }
            set { executeWay = value; }
        }
        /// <summary>
        /// PostRequest sets this from the response Content-Length; it bounds the copy loop and is
        /// the divisor for AddDetail's percent.
        /// </summary>
        public long Size
        {
            get { return size; }
            set { size = value; }
        }
        public long CurrentSize
        {
            get { return currentSize; }
        }
        /// <summary>
        /// Controls only whether AddDetail forwards records to the details delegate; records are
        /// stored in InfoList either way.
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }
        public bool Started
        {
            get { return started; }
        }
        /// <summary>
        /// Holds DetailInfo records in the order AddDetail created them; Start clears it.
        /// </summary>
        public ArrayList InfoList
        {
            get { return infoList; }
        }

        public bool UseDefaultSettings
        {
            get { return useDefaultSettings; }
            set { useDefaultSettings = value; }
        }

        //////////////////////////////
        //* Fields
        private string postData = null;
        private long taskID = -1;
        private string passportNumber = null;
        private string name = null;
        /// <summary>
        /// A new thread is created on each Start; Stop and Close abort whichever thread was created
        /// last.
        /// </summary>
        private System.Threading.Thread thread = null;
        private bool started = false;
        private string url = null;
        private System.Net.WebProxy proxy = null;
        private string targetDirectory = null;
        private string targetFileName = null;
        /// <summary>
        /// Until RepeateCount is set, -1 makes Run's loop condition false at once, so no request is
        /// sent and the failure message quotes -1.
        /// </summary>
        private int count = -1; 
        private int curRepeateCount = 0;
        private int interval = 5;
        private ArrayList infoList = null;  
        private TaskStatus status = TaskStatus.New;
        private long size = 0;
        private long currentSize = 0;
        private DateTime startTime = DateTime.MinValue;
        private DateTime planTime = DateTime.MinValue;
        private TaskExecuteWay executeWay = TaskExecuteWay.Immediately;
        private RefreshTaskStatusDelegate refreshTaskStatusDelegate = null;
        private RefreshTaskDetailsDelegate refreshTaskDetailsDelegate = null;
        private PlayAlertDelegate playAlertDelegate = null;
        private bool selected = false;
        private bool useDefaultSettings = true;
        private WriteLogDelegate writeLog = null;
        //////////////////////////////
        //* Construct & Destructor
        public TaskInfo
            (string postData, long taskID, string passportNumber, string name, string url, 
            string targetDirectory, 
            string targetFileName,
            RefreshTaskStatusDelegate refreshTaskStatusDelegate,
            RefreshTaskDetailsDelegate refreshTaskDetailsDelegate,
            WriteLogDelegate writeLog,
            PlayAlertDelegate playAlertDelegate
            )
        {
            this.postData = postData;
            this.taskID = taskID;
            this.passportNumber = passportNumber;
            this.name = name;
            this.url = url;
            this.targetDirectory = targetDirectory;
            this.targetFileName = targetFileName;
            this.refreshTaskStatusDelegate = refreshTaskStatusDelegate;
            this.refreshTaskDetailsDelegate = refreshTaskDetailsDelegate;
            this.writeLog = writeLog;
            this.playAlertDelegate = playAlertDelegate;

            // Must exist before the first AddDetail call, which adds to it without checking for
            // null.
            this.infoList = new ArrayList();
        }


        //////////////////////////////
       // * Public functions
        public bool Start()
        {
            // Clears the previous log, resets curRepeateCount and currentSize, and starts a new
            // thread running Run. The delegates here run on the caller's thread. Returns false
            // only if creating or starting the thread throws.
            infoList.Clear();

            this.AddDetail("任务开始");
            this.playAlertDelegate(this);
            this.curRepeateCount = 0;
            bool bRes = true;
            try
            {
                this.thread = 
                    new System.Threading.Thread(new System.Threading.ThreadStart(this.Run));
                this.startTime = System.DateTime.Now;
                this.currentSize = 0;
                this.refreshTaskStatusDelegate(taskID);
                // Set before thread.Start because Run checks started at the top of its loop; if
                // the thread started first, it could see false and exit without posting.
                this.started = true;
                this.thread.Start();
                this.AddDetail("启动任务线程成功");
            }
            catch (Exception ex)
            {
                this.AddDetail("启动任务线程失败" + ex.Message);
                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Aborts the worker thread if started is set and waits up to two seconds for it to end. A
        /// ThreadAbortException caught here counts as success; any other exception returns false
        /// and leaves status and started unchanged. On success the task is marked Stopped, the
        /// alert and status delegates fire, and started is cleared.
        /// </summary>
        public bool Stop()
        {
            this.AddDetail("停止该任务");
            bool bRes= true;
            if (this.started)
            {
                try
                {
                    this.thread.Abort();
                    this.thread.Join(TimeSpan.FromSeconds(2));
                }
                catch (System.Threading.ThreadAbortException)
                {
                    this.AddDetail("停止任务线程成功");
                    bRes = true;
                }
                catch (Exception ex)
                {
                    this.AddDetail("停止任务线程失败： " + ex.Message);
                    bRes = false;
                }
            }
            if (bRes)
            {
                // Written to the field rather than through Status, so the Running guard in the
                // setter cannot block stopping a task in the middle of a download.
                this.status = TaskStatus.Stopped;
                this.playAlertDelegate(this);
                this.refreshTaskStatusDelegate(taskID);
                this.started = false;
            }
            return bRes;
        }

        /// <summary>
        /// Performs the same abort and two-second wait as Stop, and on success sets Stopped and
        /// clears started, but it logs nothing and calls no delegate.
        /// </summary>
        public bool Close()
        {
            bool bRes = true;
            if (this.started)
            {
                try
                {
                    this.thread.Abort();
                    this.thread.Join(TimeSpan.FromSeconds(2));
                }
                catch (System.Threading.ThreadAbortException)
                {
                    bRes = true;
                }
                catch (Exception)
                {
                    bRes = false;
                }
            }
            if (bRes)
            {
                this.status = TaskStatus.Stopped;
                this.started = false;
            }
            return bRes;
        }
        
        //////////////////////////////
        // Private functions
        void Run()
        {
            // Runs on the worker thread. After each failed attempt it sets Errored and notifies.
            // If the task is still started and the budget allows, it increments curRepeateCount,
            // logs the next try when one remains, and sleeps for interval seconds. The sleep also
            // runs after the final failed attempt, before the loop exits. Clearing started at the
            // end lets Stop and Close skip the abort once the thread has finished.
            bool bFinished = false;
            while (started && (!bFinished) && (this.count >= this.curRepeateCount))
            {
                bFinished = this.PostRequest();
                if (!bFinished)
                {
                    this.status = TaskStatus.Errored;
                    this.playAlertDelegate(this);
                    this.refreshTaskStatusDelegate(taskID);
                }
                if (this.started && (!bFinished) && (this.count >= this.curRepeateCount))
                {
                    this.curRepeateCount++;
                    if (this.count >= this.curRepeateCount)
                        this.AddDetail(this.interval.ToString()+ "秒钟之后尝试第" + this.curRepeateCount.ToString() + "次重复提交");
                    System.Threading.Thread.Sleep(this.interval * 1000);
                }
            }
            // Reached with bFinished false either when retries ran out or when started was cleared
            // through Status = New; in both cases the message quotes count.
            if (!bFinished)
                this.AddDetail(this.count.ToString()+"次重试均未能成功，任务终止");
            this.started = false;

        }
        /// <summary>
        /// Makes one submission attempt and returns true only when the whole response has been
        /// saved. In order, it checks the usage limit, builds the request, posts the body, ensures
        /// the directory exists, gets the response and copies it to disk. It logs each stage and
        /// returns false at the first stage that fails.
        /// </summary>
        bool PostRequest()
        {           
            // Once the used count reaches the allowance, every attempt fails here, and the message
            // box blocks this worker thread until it is dismissed.
            if (LoginForm.wholenum>=LoginForm.usernum)
            {
                System.Windows.Forms.MessageBox.Show("您的使用次数已到，请来我公司更新您的使用次数！");
                return false;
            }
            this.AddDetail("准备发送表单");
            #region 处理发送数据
            if (this.postData == null)
            {

                this.AddDetail("表单数据为空");
                return false;
            }
            #endregion

            #region 建立数据通道
            bool bRes = true;
            System.Net.HttpWebRequest request = null;
            try
            {
                this.AddDetail("连接到……   " + this.url);
                request =
                    (System.Net.HttpWebRequest)
                    System.Net.WebRequest.Create(this.url);
                // 60 000 ms, i.e. 60 seconds, applied to GetRequestStream and GetResponse.
                request.Timeout = 60000;

                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)";
                if (proxy != null)
                {
                    this.AddDetail("正在应用代理……");
                    this.AddDetail("代理地址：" + this.proxy.Address.ToString());
                    request.Proxy = this.proxy;
                }
            }
            catch (Exception exRequestCreated)
            {
                this.AddDetail("连接到目标URL失败: " + exRequestCreated.Message);
                bRes = false;
            }
            if (!bRes)
                return false;
            #endregion


            #region 发送数据
            try
            {
                // Trying is written to the field directly; the status moves to Running only after
                // the response headers arrive.
                this.status = TaskStatus.Trying;
                this.refreshTaskStatusDelegate(this.taskID);
                this.AddDetail("开始发送请求数据……");
                request.Method = "POST";
                request.Referer = "https://evisaforms.state.gov/ds156.asp?lang=1";
                request.AllowAutoRedirect = true;
                request.ContentType = "application/x-www-form-urlencoded";
                // Looks up a client certificate in the current user's personal store by key
                // identifier. If nothing matches, the request is sent without a client
                // certificate.
                X509CertificateStore store = X509CertificateStore.CurrentUserStore(X509CertificateStore.MyStore);
                store.OpenRead();
                X509CertificateCollection certificateCollection  =store.FindCertificateByKeyIdentifier(Convert.FromBase64String("CXv+xZ78zI3qWHGJ6Wh9BF6B23A="));

                X509SecurityToken securityToken=null;

                if(certificateCollection.Count>0)
                securityToken = new X509SecurityToken(certificateCollection[0]);

                if(securityToken!=null)
                request.ClientCertificates.Add(securityToken.Certificate);

                request.KeepAlive = true;
                // Encoding.Default is the machine's ANSI code page, so for non-ASCII form data the
                // byte count, and with it ContentLength, depends on the system locale.
                byte [] bytes= System.Text.Encoding.Default.GetBytes(this.postData);
                request.ContentLength = bytes.Length;
                using (System.IO.Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                    requestStream.Flush();
                }
                this.AddDetail("成功发送表单数据");
                

            }
            catch (Exception exSend)
            {
                this.AddDetail("发送请求数据失败: " + exSend.Message);
                bRes = false;
            }
            if (!bRes)
                return false;
            #endregion

            #region 获取并保存返回信息

            System.Net.HttpWebResponse response = null;
            System.IO.Stream responseStream = null;
            // The path is joined with a backslash; the block below strips the extension, which is
            // replaced once the response type is known.
            string targetFilePathName = this.targetDirectory + "\\"+this.targetFileName;
            try
            {
                System.IO.DirectoryInfo targetDir = new System.IO.DirectoryInfo(this.targetDirectory);
                if (!targetDir.Exists)
                {
                    this.AddDetail(this.targetDirectory + "不存在，创建之");
                    targetDir.Create();
                }
            }
            catch (Exception)
            {
                this.AddDetail("创建路径" + this.targetDirectory + "失败");
                bRes = false;
            }
            if (!bRes)
                return false;

            ///////分割原始文件
            try
            {

                // Cuts at the last dot in the whole path, so out\form.html becomes out\form; with
                // no dot at all, n is set to the full length and nothing is removed.
                int n = targetFilePathName.LastIndexOf(".");
                if (n < 0)
                    n = targetFilePathName.Length;
                targetFilePathName = targetFilePathName.Substring(0, n);
            }
            catch (Exception exFile)
            {
                this.AddDetail("解析文件目标路径失败：" + exFile.Message);
                bRes = false;
            }
            if (!bRes)
                return false;
            BinaryReader reader = null;
            FileStream stream = null;
            try
            {
                this.AddDetail("获取网站响应");
                response = (System.Net.HttpWebResponse)request.GetResponse();

                if (response == null)
                {
                    this.AddDetail("返回响应失败");
                    bRes = false;
                }
            }
            catch (Exception exGetResponse)
            {
                this.AddDetail("获取响应失败:" + exGetResponse.Message);
                bRes = false;
            }
            if (!bRes)
                return false;

            try
            {
                responseStream = response.GetResponseStream();
                this.AddDetail("成功获取网站响应");
                this.AddDetail("响应类型" + response.ContentType);
                this.AddDetail("返回数据长度： " + response.ContentLength.ToString()+"字节");

                // The media type is compared without case or parameters. Any other content type
                // is saved with a .txt extension.
                if (response.ContentType.Split(';')[0].Trim().ToLowerInvariant() == "application/pdf")
                    targetFilePathName += ".pdf";
                else
                    targetFilePathName += ".txt";
                // Removes an earlier file of the same name before writing; FileMode.Create would
                // also truncate it.
                if(File.Exists(targetFilePathName))
                    System.IO.File.Delete(targetFilePathName);
                // ContentLength is -1 when the server sends no length and 0 for an empty body;
                // either way the attempt fails before any file is created.
                this.size = response.ContentLength;
                if (this.size <= 0)
                    bRes = false;

                // From here until Finished is set, the Running status makes outside writes to
                // Status no-ops.
                this.status = TaskStatus.Running;
                this.refreshTaskStatusDelegate(this.taskID);

            }
            catch (Exception exGetStream)
            {
                this.AddDetail("获取响应失败" + exGetStream.Message);
                bRes = false;
            }
            // Reaching here with a null response is not possible, because a null response already
            // returned above.
            if (!bRes)
            {
                response.Close();
                return false;
            }

            try
            {
                reader = new BinaryReader(responseStream);
                this.AddDetail("创建文件 " +targetFilePathName+"来保存返回数据");
                stream = new FileStream(targetFilePathName, FileMode.Create);
                int n = 0;
                this.currentSize=0;

                // Copies exactly size bytes, one at a time. Every 1024 bytes it refreshes the
                // status delegate and sleeps 100 ms, so a 1 048 576-byte body makes 1024 refreshes
                // and spends about 102 seconds sleeping. If the stream ends early, ReadByte throws
                // EndOfStreamException and the attempt fails.
                while (this.currentSize < this.size)
                 {
                     n++;
                     this.currentSize ++;
                     if(n==1024)
                     {
                         n=0;
                         this.refreshTaskStatusDelegate(taskID);
                         System.Threading.Thread.Sleep(100);
                     }
                     stream.WriteByte(reader.ReadByte());
                 }
         
                this.AddDetail("数据已经成功保存到本地文件 " + targetFilePathName);
                // Counted only after the full copy. The warning fires only when the remaining uses
                // equal alernum exactly, e.g. allowance 100, used 95 and alernum 5.
                LoginForm.wholenum++;
                snum++;
                if(LoginForm.usernum-LoginForm.wholenum==LoginForm.alernum)
                    System.Windows.Forms.MessageBox.Show("尊敬的顾客，您的使用次数仅剩下"+LoginForm.alernum+" 次，请来我公司更新！");
                // Every serverInt successful saves, this reports that many uses to the service
                // through DecreaseUsageNum and resets snum. If that call throws, the general catch
                // below marks the attempt failed even though the file is already written.
                if(snum==LoginForm.serverInt){
                    LoginForm form=new LoginForm();
                    WebReference.aaaservice ser=form.SetProxyAuthenticator(LoginForm.username,LoginForm.password);
                    ser.DecreaseUsageNum(LoginForm.serverInt);
                    snum=0;
                }
            }
            catch (EndOfStreamException exEnd)
            {
                this.AddDetail("读写网络流或文件失败：" + exEnd.Message);
                bRes = false;
            }
            catch (Exception exOthers)
            {
                this.AddDetail("通信失败：" + exOthers.Message);
                bRes = false;
            }
            finally
            {
                // Closing the BinaryReader also closes the response stream it wraps.
                if (reader != null)
                    reader.Close();
                if (stream != null)
                    stream.Close();
            }

            if (bRes)
            {
                // Only success sets Finished; on failure the status stays Trying or Running until
                // Run overwrites it with Errored.
                this.status = TaskStatus.Finished;
                this.playAlertDelegate(this);
                this.refreshTaskStatusDelegate(this.taskID);
            }

            return bRes;
            #endregion      
        }
        /// <summary>
        /// Turns a message into a DetailInfo snapshot. Percent is 100 × CurrentSize ÷ Size, so 512
        /// of 2048 bytes gives 25. Speed is KB per second since StartTime, so 10 240 bytes after 5
        /// s gives 2. Each record is kept in InfoList, is passed to the details delegate only while
        /// the task is selected, and is followed by a 100 ms sleep on whichever thread called it.
        /// </summary>
        void AddDetail(string details)
        {
            if (details == null)
                return;
            float percent = 0; 
            if ( this.Size > 0 )
                percent = 100 * ( (float)this.CurrentSize/this.Size );
            TimeSpan timeSpan = System.DateTime.Now.Subtract(StartTime);
            float speed = (float)(this.CurrentSize/timeSpan.TotalSeconds)/1024;
            DetailInfo info = 
                new DetailInfo
                (  System.DateTime.Now, details, 
                this.status.ToString(),
                this.Size, this.currentSize, percent, this.CurRepeateCount,speed);

            infoList.Add(info);
            if (this.selected)
                this.refreshTaskDetailsDelegate(info);
            System.Threading.Thread.Sleep(100);
        }
    }

#region DetailInfo
    /// <summary>
    /// Holds one AddDetail call: the message and its time, plus the task's status name, sizes,
    /// percent, retry count and speed at that moment; its fields are public and can be written.
    /// </summary>
    public class DetailInfo
    {
        public DateTime time = DateTime.MinValue;
        public string detail = null;

        public long taskSize = 0;
        public long taskCurrentSize = 0;
        public float taskPercent = 0;
        public int taskCurCount = 0;
        public float taskSpeed = 0;
        public string taskStatus = null;
        public DetailInfo
            (DateTime time, string detail, 
            string taskStatus,
            long taskSize, long taskCurrentSize, 
            float taskPercent, int taskCurCount, float taskSpeed)
        {
            this.time = time;
            this.detail = detail;
            this.taskSize = taskSize;
            this.taskCurrentSize = taskCurrentSize;
            this.taskPercent = taskPercent;
            this.taskCurCount = taskCurCount;
            this.taskSpeed = taskSpeed;
            this.taskStatus = taskStatus;
        }
    }
#endregion
}
