/*
 * Drives a serial link to a sensor. Requests are built as address, command, payload length,
 * payload and an XOR check byte, and written to the port. Replies are read by the DataReceived
 * handler, or by a 10 ms polling timer under Mono, and parseFrame dispatches each one on its
 * command byte. During a connection attempt the replies chain one request to the next while
 * connexionTry is 1: address, measure infos, hour and date, ID, memory address, then localization.
 * Memory arrives in batches held in bufferReceiptMemory, each answered by createAck and written by
 * saveDataInFile into the file createNewFile prepared; results and timers are shared with the
 * Principal form.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.IO;
using System.Timers;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Holds one port, one receive buffer and one batch buffer, all shared between the form's
    /// calls, the port's event thread and the timers' threads.
    /// </summary>
    public class ComManagement
    {
        /// <summary>
        /// Opened by ConnectCOMPort or ConnectAutoCOMPort at a fixed 115200 baud; every request and
        /// reply passes through it.
        /// </summary>
        SerialPort COMport;
        public RichTextBox consoleText;

        /// <summary>
        /// Set by createNewFile; saveDataInFile reopens this same file for appending, so
        /// createNewFile must run before the first batch is saved.
        /// </summary>
        FileInfo fi;
        /// <summary>
        /// Opened and closed inside a single call each time, so no writer stays open between
        /// batches.
        /// </summary>
        StreamWriter fstr;

        /// <summary>
        /// Gives the sensor 200 ms to answer the address request after the port opens; only the
        /// address reply stops it, otherwise its Elapsed handler closes the port.
        /// </summary>
        public System.Timers.Timer timerConnexion;

        Principal myForm;
        public InfosAERO InfosAERO_Window;

        /// <summary>
        /// Started when reading a batch throws; its handler NACKs the batch so the sensor sends it
        /// again.
        /// </summary>
        public System.Timers.Timer timerDownloadMemory;
        public System.Timers.Timer timerSendFrame;
        /// <summary>
        /// Its handler resends frameACK, the last ACK or NACK built by createAck.
        /// </summary>
        public System.Timers.Timer timerACK;
        /// <summary>
        /// Created only under Mono; one-shot, and rearmed by its own handler while the port stays
        /// open.
        /// </summary>
        System.Timers.Timer timerReceipt;

        /// <summary>
        /// Payload length of the frame in bufferReceipt: the CRC sits at index 3 + lengthFrame, and
        /// 3 header bytes + lengthFrame + 1 CRC byte make up the frame.
        /// </summary>
        public int lengthFrame = 0;

        /// <summary>
        /// First byte of every request and the address replies are checked against; replaced by the
        /// address reply (0x61) and by setAddress.
        /// </summary>
        public byte sensorAddress = 0x47;
        /// <summary>
        /// Read little-endian from the memory address reply (0x65); the download progress bar uses
        /// it as its total.
        /// </summary>
        public int addressMemory = 0x0000;
        public byte counterFrameMemory = 0;
        /// <summary>
        /// Number of frames in the current batch whose CRC failed; any non-zero count makes the
        /// whole batch NACKed.
        /// </summary>
        public byte counterCRCError = 0;

        /// <summary>
        /// Download progress, raised by MAX_FRAME_SENT_BEFORE_ACK for each batch that is ACKed.
        /// </summary>
        public int counterLevelLoad = 0;
        public string fileNameDataSaver = null;
        /// <summary>
        /// Set by createNewFile; while true, the next saved frame writes the file header and clears
        /// the memory chart series, then it turns false.
        /// </summary>
        bool firstAccesToFile = false;
        /// <summary>
        /// Four-byte scratch reused for a frame's coded date and for each float value.
        /// </summary>
        byte[] measure = new byte[4];
        /// <summary>
        /// Column reached in the current file row; it keeps its value across frames and batches, so
        /// one row can span two frames.
        /// </summary>
        byte measureCpt = 0;
        /// <summary>
        /// Number of columns per file row, counted from the measure flags while the header is
        /// written.
        /// </summary>
        byte nbrMeasure = 0;
        /// <summary>
        /// Timestamp of the row being written; it advances by timeAverage after each completed row.
        /// </summary>
        DateTime dt_WSMemory;
        public int counterData = 0;

        /// <summary>
        /// Index into SerialPort.GetPortNames() of the next port ConnectAutoCOMPort will try.
        /// </summary>
        int counterCom = 0;
        /// <summary>
        /// 1 once the address reply arrives during a connection attempt, else 0; passed to the form
        /// to show the link state.
        /// </summary>
        public int connexionWindSensor = 0;
        /// <summary>
        /// 1 after ConnectCOMPort, 2 after ConnectAutoCOMPort; timerConnexion_Elapsed picks its
        /// action from it, and any other value closes the form.
        /// </summary>
        int connexionMode = 0;
        /// <summary>
        /// 1 while the connection chain runs, so each reply in parseFrame sends the next request;
        /// the localization reply sets it back to 0.
        /// </summary>
        int connexionTry = 0;

        /// <summary>
        /// Set when the send-timer handler writes a queued frame, and cleared by every parseFrame
        /// call, accepted or not.
        /// </summary>
        public bool waitAnswer = false;

        byte[,] frameMsgToSend = new byte[10, 20];
        public int frameMsgIndexWrite = 0, frameMsgIndexSend = 0;

        /// <summary>
        /// One frame: address at 0, command at 1, length at 2, payload from 3, CRC at 3 +
        /// lengthFrame; its 256 bytes are the bound FrameFits checks.
        /// </summary>
        public byte[] bufferReceipt = new byte[256];
        /// <summary>
        /// Up to 100 frames of one batch, one per row indexed by counterFrame, each row laid out
        /// like bufferReceipt.
        /// </summary>
        public byte[,] bufferReceiptMemory = new byte[100, 256];
        /// <summary>
        /// Row for the next batch frame; after a full batch it is 100, the number of rows
        /// saveDataInFile walks.
        /// </summary>
        public int counterFrame = 0;
        /// <summary>
        /// Frames per batch before the sensor waits for an ACK; also the step counterLevelLoad
        /// moves by.
        /// </summary>
        int MAX_FRAME_SENT_BEFORE_ACK = 100;

        byte[] frameACK = new byte[6];

        /// <summary>
        /// Column kinds in file order, filled while the header is written; at most six of the seven
        /// slots are used.
        /// </summary>
        string[] measureType = new string[7];
        /// <summary>
        /// Seconds between two file rows, taken from each frame's sampling and averaging fields.
        /// </summary>
        double timeAverage = 0;

        /// <summary>
        /// Wires the port and timer handlers once; the timers start later, when a port opens or a
        /// read fails.
        /// </summary>
        public ComManagement(Principal form)
        {
            myForm = form;
            COMport = new SerialPort();
            COMport.DataReceived += new SerialDataReceivedEventHandler(COMport_DataReceived);

            timerConnexion = new System.Timers.Timer();
            timerConnexion.Elapsed += new ElapsedEventHandler(timerConnexion_Elapsed);

            timerACK = new System.Timers.Timer();
            timerACK.Elapsed += new ElapsedEventHandler(timerACK_Elapsed);

            timerDownloadMemory = new System.Timers.Timer();
            timerDownloadMemory.Elapsed += new ElapsedEventHandler(timerDownloadMemory_Elapsed);

            // Mono's SerialPort never raises DataReceived: there the open port is polled instead.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // One-shot rather than periodic, so a slow read is never entered twice; it is
                // restarted at the end of each poll.
                timerReceipt = new System.Timers.Timer(10);
                timerReceipt.AutoReset = false;
                timerReceipt.Elapsed += new ElapsedEventHandler(timerReceipt_Elapsed);
            }
        }

        /// <summary>
        /// Reads what the port holds, as DataReceived would, then waits for the next poll. A port
        /// closed under it ends the polling until the next Open.
        /// </summary>
        private void timerReceipt_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Any exception while reading, such as the port closing under the poll, is swallowed
            // so that this poll ends quietly.
            try
            {
                while (COMport.BytesToRead != 0)
                {
                    // Passes a null event argument; the handler reads nothing from it and returns
                    // as soon as the port holds no bytes.
                    COMport_DataReceived(COMport, null);
                }
            }
            catch
            {
            }
            if (COMport.IsOpen)
            {
                timerReceipt.Start();
            }
        }

        /// <summary>
        /// Runs when no address reply stopped the timer within 200 ms of opening the port.
        /// </summary>
        private void timerConnexion_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopped first so the timeout is handled once per attempt.
            timerConnexion.Stop();
            // Closed before the next attempt, because both connect methods open the port only when
            // it is closed.
            COMport.Close();
            if (connexionMode == 1)
            {
                MessageBox.Show(myForm.messageNoWS, myForm.messageTitleNoWS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                connexionTry = 0;
                myForm.ConnexionStateWS(connexionWindSensor);
            }
            else if (connexionMode == 2)
            {
                // counterCom already points past the port that just failed, so this call tries the
                // next port or reports that none answered.
                ConnectAutoCOMPort();
            }
            else
            {
                // Reached when connexionMode is still 0, that is, when no connect method has run.
                myForm.Close();
            }
        }

        /// <summary>
        /// XOR of the first length bytes. Example: {0x47, 0x14, 0x00} gives 0x47 ^ 0x14 ^ 0x00 =
        /// 0x53, the check byte getMeasureInfos sends to address 0x47. The length is a byte, so at
        /// most 255 bytes are covered; FrameFits keeps lengthFrame + 3 at or below 255.
        /// </summary>
        public byte crcGenerator(byte[] frame, byte length)
        {
            byte i;
            byte CRC = 0x00;

            for (i = 0; i < length; i++)
            {
                CRC ^= frame[i];
            }
            return (CRC);
        }

        /// <summary>
        /// Toggles the link: opens the named port when closed, otherwise closes it; no reply is
        /// awaited here.
        /// </summary>
        public void ConnectCOMPort(string NumPort, string BaudRateValue)
        {
            if (COMport.IsOpen == false)
            {
                COMport.PortName = NumPort;
                COMport.WriteBufferSize = 1024;
                COMport.ReadBufferSize = 25600;
                COMport.BaudRate = 115200;
                COMport.ReadTimeout = 500;

                try
                {
                    // The steps run in this order so the timeout and connexionTry are in place
                    // before the address request goes out, since its reply can be handled on
                    // another thread at once.
                    COMport.Open();
                    if (timerReceipt != null) timerReceipt.Start();
                    timerConnexion.Interval = 200;
                    timerConnexion.Start();
                    connexionMode = 1;
                    connexionTry = 1;
                    getAddress();
                    // Shows connexionWindSensor as it stands now, normally 0; the address reply
                    // sets it to 1.
                    myForm.ConnexionStateWS(connexionWindSensor);
                }
                catch
                {
                    // Reached when opening fails, for instance on a port name that does not exist
                    // or is held elsewhere.
                    MessageBox.Show(myForm.messageErrorComOpen, myForm.messageTitleErrorCom, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try { COMport.Close(); }
                catch { MessageBox.Show(myForm.messageErrorComOpen, myForm.messageTitleErrorCom, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        /// <summary>
        /// Tries one port per call, advancing counterCom; timerConnexion_Elapsed calls it again
        /// after each silent port until a sensor answers or the list runs out.
        /// </summary>
        public void ConnectAutoCOMPort()
        {
            var tabPorts = SerialPort.GetPortNames();

            // Once a sensor is connected, this call clears the flags and the port index without
            // opening anything.
            if (connexionWindSensor == 1)
            {
                counterCom = 0;
                connexionWindSensor = 0;
            }
            else if (counterCom >= tabPorts.Length)
            {
                MessageBox.Show(myForm.messageNoWS, myForm.messageTitleNoWS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                counterCom = 0;
                myForm.ConnexionStateWS(connexionWindSensor);
            }
            else
            {
                // With the port already open, this call only closes it and counterCom does not
                // move.
                if (COMport.IsOpen == false)
                {
                    COMport.PortName = tabPorts[counterCom++];
                    COMport.WriteBufferSize = 1024;
                    COMport.ReadBufferSize = 25600;
                    COMport.BaudRate = 115200;
                    COMport.ReadTimeout = 500;
                    try
                    {
                        COMport.Open();
                        if (timerReceipt != null) timerReceipt.Start();
                        timerConnexion.Interval = 200;
                        timerConnexion.Start();
                        connexionMode = 2;
                        connexionTry = 1;
                        getAddress();
                        myForm.ConnexionStateWS(connexionWindSensor);
                    }
                    catch
                    {
                        MessageBox.Show(myForm.messageErrorComOpen, myForm.messageTitleErrorCom, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    try { COMport.Close(); }
                    catch { MessageBox.Show(myForm.messageErrorComClose, myForm.messageTitleErrorCom, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
        }

        /// <summary>
        /// Closing the port also ends Mono polling, whose handler rearms only while IsOpen is true.
        /// </summary>
        public void DisconnectCOMPort()
        {
            try
            {
                COMport.Close();
                connexionWindSensor = 0;
                myForm.ConnexionStateWS(connexionWindSensor);
            }
            catch (Exception)
            {
                MessageBox.Show(myForm.messageErrorComClose, myForm.messageTitleErrorCom, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the next queued frame only while no answer is pending; parseFrame clears
        /// waitAnswer when any reply arrives.
        /// </summary>
        private void timerSendFrame_Elapsed(object sender, ElapsedEventArgs e)
        {
            byte[] trame = new byte[20];
            int i = 0;

            if (waitAnswer == false)
            {
                if (frameMsgIndexSend != frameMsgIndexWrite)
                {
                    waitAnswer = true;
                    // Copies header, payload and CRC: payload length (byte 2) plus 4 bytes.
                    for (i = 0; i <= frameMsgToSend[frameMsgIndexSend, 2] + 3; i++)
                    {
                        trame[i] = frameMsgToSend[frameMsgIndexSend, i];
                    }
                    if (frameMsgIndexSend++ >= 10)
                    {
                        frameMsgIndexSend = 0;
                    }
                    try
                    {
                        COMport.Write(trame, 0, trame[2] + 4);
                    }
                    catch
                    {
                        // On a write failure the form's periodic measure and info polling is
                        // stopped before disconnecting, so no further requests hit the closed
                        // port.
                        if (myForm.readMeasure == true)
                        {
                            myForm.readMeasure = false;
                            myForm.timerMeasure.Stop();
                        }
                        if (myForm.updateInfo == true)
                        {
                            myForm.updateInfo = false;
                            myForm.timerInfo.Stop();
                        }
                        DisconnectCOMPort();
                        MessageBox.Show(myForm.messageErrorCom, myForm.messageTitleErrorCom, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the whole array, then echoes it to the console in hex; for example {0x47, 0x14,
        /// 0x00, 0x53} shows as "0x47 0x14 0x00 0x53".
        /// </summary>
        public void sendFrame(byte[] frame)
        {
            try
            {
                COMport.Write(frame, 0, frame.Length);
                for (int i = 0; i < frame.Length; i++)
                {
                    myForm.AfficheConsole(string.Format("0x{0:x2} ", frame[i]));
                }
                myForm.AfficheConsole(string.Format("\n"));
            }
            catch
            {
                // A failed write stops the form's periodic polling first, then closes the port and
                // warns.
                if (myForm.readMeasure == true)
                {
                    myForm.readMeasure = false;
                    myForm.timerMeasure.Stop();
                }
                if (myForm.updateInfo == true)
                {
                    myForm.updateInfo = false;
                    myForm.timerInfo.Stop();
                }
                DisconnectCOMPort();
                MessageBox.Show(myForm.messageErrorCom, myForm.messageTitleErrorCom, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refuses a batch that failed to be read or written by sending a NACK with counters
        /// cleared, so the sensor sends it again. createAck echoes bufferReceipt[1] as the command
        /// being answered.
        /// </summary>
        private void timerDownloadMemory_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerDownloadMemory.Stop();

            counterFrame = 0;
            counterCRCError = 0;
            createAck(0);
        }

        /// <summary>
        /// Reads the 3-byte header, then lengthFrame + 1 more bytes. Command 0x66 starts a batch,
        /// which this same call keeps reading frame by frame until 100 frames are held or an 0x67
        /// frame arrives, then hands the result to parseFrame once. Any other command is read as a
        /// single frame.
        /// </summary>
        void COMport_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte CRCbyte, CRCbyteCalculated;
            try
            {
                // Returns at once when nothing waits, which also covers the Mono poll calling with
                // null arguments.
                if (COMport.BytesToRead != 0)
                {
                    // Spins until the full header has arrived, so that Read gets all three bytes
                    // in one call.
                    while (COMport.BytesToRead < 3)
                        ;
                    COMport.Read(bufferReceipt, 0, 3);
                }
                else return;
            }
            catch (TimeoutException)
            {
                myForm.AfficheConsole("TimeoutException");
                return;
            }

            if ((bufferReceipt[1] == 0x66))
            {                
                // In a batch frame the length byte counts 4-byte values, plus 12 fixed bytes.
                // Example: 5 values give 5 × 4 + 12 = 32 payload bytes, 36 bytes with header and
                // CRC.
                lengthFrame = bufferReceipt[2] * 4 + 0x0c;
                try
                {
                    // Checked before reading so the payload cannot run past bufferReceipt.
                    // Example: 61 values need 61 × 4 + 12 = 256 bytes plus 4, more than 256, so
                    // the frame is rejected; 60 values (252 bytes) still fit.
                    if (!FrameFits(lengthFrame))
                    {
                        rejectFrame();
                        return;
                    }
                    while (COMport.BytesToRead < (lengthFrame + 1))
                        ;
                    COMport.Read(bufferReceipt, 3, lengthFrame + 1);

                    // Copies header, payload and CRC (lengthFrame + 4 bytes) into the next slot of
                    // the batch so saveDataInFile can walk the whole batch later. A frame that
                    // fails its CRC is counted and not stored, as in the loop below.
                    CRCbyteCalculated = crcGenerator(bufferReceipt, (byte)(lengthFrame + 3));
                    CRCbyte = bufferReceipt[3 + lengthFrame];
                    if (CRCbyteCalculated != CRCbyte)
                    {
                        counterCRCError++;
                    }
                    else
                    {
                        for (int i = 0; i < lengthFrame + 4; i++)
                        {

                            bufferReceiptMemory[counterFrame, i] = bufferReceipt[i];

                        }
                    }

                    // The first frame leaves counterFrame at 1 here, so the loop below always runs
                    // for it.
                    if (counterFrame++ == MAX_FRAME_SENT_BEFORE_ACK)
                    {
                        parseFrame();
                    }
                    else
                    {
                    // Each pass reads one more header; its command decides whether it is the end
                    // frame or another batch frame.
                    do
                    {

                        while (COMport.BytesToRead < 3)
                            ;
                        COMport.Read(bufferReceipt, 0, 3);

                        // The end frame's length byte is a plain byte count; the frame is read but
                        // not stored, and parseFrame checks its CRC.
                        if (bufferReceipt[1] == 0x67)
                        {
                            lengthFrame = bufferReceipt[2];
                            if (!FrameFits(lengthFrame))
                            {
                                rejectFrame();
                                return;
                            }
                            
                            while (COMport.BytesToRead < (lengthFrame + 1))
                                ;
                            COMport.Read(bufferReceipt, 3, lengthFrame + 1);
                        }
                        else
                        {
                            // A frame that fails its CRC is counted but its row is not written, so
                            // the row keeps older bytes; the non-zero count then gets the whole
                            // batch NACKed, so those rows are never saved.
                            lengthFrame = bufferReceipt[2] * 4 + 0x0c;
                            if (!FrameFits(lengthFrame))
                            {
                                rejectFrame();
                                return;
                            }
                            while (COMport.BytesToRead < (lengthFrame + 1))
                                ;
                            COMport.Read(bufferReceipt, 3, lengthFrame + 1);

                            CRCbyteCalculated = crcGenerator(bufferReceipt, (byte)(lengthFrame + 3));
                            CRCbyte = bufferReceipt[3 + lengthFrame];
                            if (CRCbyteCalculated != CRCbyte)
                            {
                                counterCRCError++;
                            }
                            else
                            {
                                for (int i = 0; i < lengthFrame + 4; i++)
                                {
                                    bufferReceiptMemory[counterFrame, i] = bufferReceipt[i];
                                }

                            }
                        }
                    } while (counterFrame++ < MAX_FRAME_SENT_BEFORE_ACK - 1 && bufferReceipt[1] != 0x67);
                    // bufferReceipt now holds the last frame read, 0x66 or 0x67, and parseFrame
                    // picks the batch outcome from its command byte.
                    parseFrame();
                    }
                }
                catch
                {
                    myForm.AfficheConsole("TimeoutException");
                    // The batch is refused with its counters cleared, so the sensor sends it again.
                    timerDownloadMemory.Start();
                }
            }
            else
            {

                // Outside a batch the length byte is the payload length itself.
                lengthFrame = bufferReceipt[2];

                try
                {
                    if (!FrameFits(lengthFrame))
                    {
                        rejectFrame();
                        return;
                    }
                    while (COMport.BytesToRead < (lengthFrame + 1))
                        ;
                    COMport.Read(bufferReceipt, 3, lengthFrame + 1);
                    // Called on the event's thread, so every reply handler and the next request it
                    // sends run there too.
                    parseFrame();
                }
                catch
                {
                    myForm.AfficheConsole("TimeoutException");
                }

            }

            
        }

        /// <summary>
        /// Allows lengths from 0 to 252: the payload plus 3 header bytes and 1 CRC byte must fit
        /// the 256-byte buffer. Example: 253 + 4 = 257 fails.
        /// </summary>
        private bool FrameFits(int length)
        {
            return length >= 0 && length + 4 <= bufferReceipt.Length;
        }

        /// <summary>
        /// Drops every byte waiting in the driver, so the next event starts reading at a fresh
        /// header; the batch counters are left as they are.
        /// </summary>
        private void rejectFrame()
        {
            COMport.DiscardInBuffer();
            myForm.AfficheConsole(string.Format("FRAME LENGTH ERROR\n"));
        }

        /// <summary>
        /// Checks the frame's CRC and address, then acts on its command byte. During connection
        /// most handlers send the next request, and the batch handlers send the ACK or NACK.
        /// Results reach the form through its methods and fields.
        /// </summary>
        public void parseFrame()
        {
            byte CRCbyte, CRCbyteCalculated;
            short i = 0;
            double value = 0;

            // Any reply, even one dropped below for a CRC or address error, frees the send queue.
            waitAnswer = false;

            // Covers the 3 header bytes and the lengthFrame payload bytes; the CRC byte follows
            // them.
            CRCbyteCalculated = crcGenerator(bufferReceipt, (byte)(lengthFrame + 3));
            CRCbyte = bufferReceipt[3 + lengthFrame];


            // A memory-load frame's CRC error was counted as the batch was read, so that batch
            // gets its NACK below instead of a console message.
            if (CRCbyteCalculated != CRCbyte && bufferReceipt[1] != 0x66)
            {
                myForm.AfficheConsole(string.Format("CRC ERROR\n"));
            }
            // The address reply comes from the sensor's own address, not yet known.
            else if (bufferReceipt[0] != sensorAddress && bufferReceipt[1] != 0x61)
            {
                myForm.AfficheConsole(string.Format("ADDRESS ERROR\n"));
            }
            else
            {
                int counter;
                switch (bufferReceipt[1])
                {
                    #region ACK/NACK reçu
                    // In an ACK/NACK reply byte 3 is the command being answered and byte 4 is 0x06
                    // or 0x15, the same layout createAck sends.
                    case 0x60:  //ACK ou NACK reçu
                        {
                            switch (bufferReceipt[3])
                            {
                                // After new measure settings are accepted they are read back, so
                                // the form shows what the sensor now holds.
                                case 0x33:    //ACK of Set Measure Frame
                                    {
                                        getMeasureInfos();
                                        break;
                                    }
                                case 0x20:     //ACK or NACK of Start Measure Frame
                                    {
                                        // 0x15 is the NACK byte createAck also uses; a refused
                                        // start leaves the form unchanged.
                                        if (bufferReceipt[4] == 0x15)
                                        {
                                        }
                                        else
                                        {
                                            // On the window's thread, as the other displays of a reply.
                                            myForm.Invoke((MethodInvoker)delegate
                                            {
                                                myForm.activateMeasure = true;
                                                myForm.btnMeasureActive.BackColor = Color.Green;
                                                myForm.btnMeasureActive.BackgroundImage = WindowsFormsApplication1.Properties.Resources.playback_stop;
                                                myForm.labelInfoMeasureInProgress.Text = myForm.measureInProgess;
                                                myForm.labelInfoMeasureInProgress.ForeColor = Color.Green;
                                            });
                                        }
                                        break;
                                    }
                                case 0x37:     //ACK or NACK of Set Calibration
                                    {
                                        // The accepted calibration is read back and displayed
                                        // through the 0x6A reply.
                                        getCalibration();
                                        break;
                                    }
                                case 0x38:
                                    {
                                        // Same read-back for factory calibration, through the 0x6B
                                        // reply.
                                        getCalibrationFactory();
                                        break;
                                    }
                            }
                            break;
                        }
                    #endregion
                    #region ADDRESS frame
                    case 0x61:
                        {
                            // Adopted even outside a connection attempt, so every later request
                            // goes to the address that answered.
                            sensorAddress = bufferReceipt[3];
                            // Stopping timerConnexion keeps the timeout from closing the port;
                            // resetting counterCom lets a later automatic search start from the
                            // first port.
                            if (connexionTry == 1)
                            {
                                connexionWindSensor = 1;
                                timerConnexion.Stop();
                                counterCom = 0;
                                getMeasureInfos();
                            }
                            break;
                        }
                    #endregion
                    #region ID Frame
                    case 0x62:
                        {
                            // Bytes 4 and 5 are stored on the form; the dialog below also shows
                            // bytes 3 and 6.
                            myForm.sensorType = bufferReceipt[4];
                            myForm.versionAERO = bufferReceipt[5];
                            // During connection the chain goes on to the memory address; otherwise
                            // the reply answers a user request and opens the dialog.
                            if (connexionTry == 1)
                            {
                                addressDataMem();
                            }
                            else
                            {
                                // Shown on the window's thread: under Mono, drawing from two threads at once crashes.
                                myForm.Invoke((MethodInvoker)delegate
                                {
                                    InfosAERO_Window = new InfosAERO(myForm.language, bufferReceipt[3], bufferReceipt[4], bufferReceipt[5], bufferReceipt[6]);
                                    InfosAERO_Window.ShowDialog();
                                });
                            }
                            break;
                        }
                    #endregion
                    #region Measures Frame
                    // Each value takes 4 bytes: kind code, low byte, high byte, then one byte left
                    // unread; the pair is a signed 16-bit number in tenths. Example: 0x57, 0xE8,
                    // 0x03 gives 1000 / 10 = 100.0 km/h, shown as 27.7778 in m/s. High byte 0xFF
                    // with low 0x9C gives 156 − 256 = −100, that is −10.0.
                    case 0x63:
                        for (i = 3; i <= bufferReceipt[2]; i += 4)
                        {
                            value = bufferReceipt[i + 1];
                            value += (short)(bufferReceipt[i + 2] << 8);
                            value /= 10.0;

                            switch (bufferReceipt[i])
                            {
                                case 0x44:  //Wind Direction
                                    {
                                        myForm.AfficheMeasureWS(string.Format("{0:0.####} [°]", value), 0);
                                        // Each series is keyed by its own counter, which the same
                                        // call advances.
                                        myForm.WindDirectionINST.Add(myForm.counterWindDirectionINST++, value);
                                        break;
                                    }
                                case 0x57:  //Wind Speed
                                    {
                                        switch (myForm.windSpeedUnit)
                                        {
                                            case " ":
                                            case "km/h": { break; }
                                            // Speeds arrive in km/h and are converted to the
                                            // form's unit; unknown units leave the value as it is.
                                            case "m/s": { value = value / 3.6; break; }
                                            case "mph": { value = value * 0.62137; break; }
                                            case "fps": { value = value * 0.91134; break; }
                                            case "knots": { value = value * 0.53996; break; }
                                        }
                                        myForm.AfficheMeasureWS(string.Format("{0:0.####} [{1}]", value, myForm.windSpeedUnit), 1);
                                        // Keyed without advancing the counter; the maximum entry
                                        // below advances it, so a speed and its maximum share one
                                        // key.
                                        myForm.WindSpeedINST.Add(myForm.counterWindSpeedINST, value);
                                        break;
                                    }
                                case 0x4D:  //Wind speed max
                                    {
                                        switch (myForm.windSpeedUnit)
                                        {
                                            case " ":
                                            case "km/h": { break; }
                                            case "m/s": { value = value / 3.6; break; }
                                            case "mph": { value = value * 0.62137; break; }
                                            case "fps": { value = value * 0.91134; break; }
                                            case "knots": { value = value * 0.53996; break; }
                                        }
                                        myForm.AfficheMeasureWS(string.Format("{0:0.####} [{1}]", value, myForm.windSpeedUnit), 2);
                                        myForm.WindSpeedMaxINST.Add(myForm.counterWindSpeedINST++, value);
                                        break;
                                    }
                                case 0x54:  //Temperature
                                    {
                                        switch (myForm.temperatureUnit)
                                        {
                                            case " ":
                                            case "°C": { break; }
                                            // Temperatures arrive in °C.
                                            case "°F": { value = value * (9.0 / 5) + 32; break; }
                                            case "K": { value = value + 273.15; break; }
                                        }
                                        myForm.AfficheMeasureWS(string.Format("{0:0.####} [{1}]", value, myForm.temperatureUnit), 3);
                                        myForm.TemperatureINST.Add(myForm.counterTemperatureINST++, value);
                                        break;
                                    }
                                case 0x48:  //Humidity
                                    {
                                        myForm.AfficheMeasureWS(string.Format("{0:0.####} [%]", value), 4);
                                        myForm.HumidityINST.Add(myForm.counterHumidityINST++, value);
                                        break;
                                    }
                                case 0x50:  //Pressure
                                    // Pressures arrive in hPa and are converted to the form's
                                    // unit.
                                    switch (myForm.pressureUnit)
                                    {
                                        case " ":
                                        case "hPa": { break; }
                                        case "Pa": { value = value * 100; break; }
                                        case "bar": { value = value * 0.001; break; }
                                        case "atm": { value = value / 1013.25; break; }
                                        case "psi": { value = value / 68.95; break; }
                                        case "mmHg": { value = value / 1.33; break; }
                                    }
                                    myForm.AfficheMeasureWS(string.Format("{0:0.####} [{1}]", value, myForm.pressureUnit), 5);
                                    myForm.PressureINST.Add(myForm.counterPressureINST++, value);
                                    break;
                                case 0x64:  //Direction actuelle
                                    {
                                        myForm.AfficheMeasureWS(string.Format("{0} [°]", value), 6);
                                        break;
                                    }
                                case 0x77:  //Vitesse actuelle
                                    {
                                        switch (myForm.windSpeedUnit)
                                        {
                                            case " ":
                                            case "km/h": { break; }
                                            case "m/s": { value = value / 3.6; break; }
                                            case "mph": { value = value * 0.62137; break; }
                                            case "fps": { value = value * 0.91134; break; }
                                            case "knots": { value = value * 0.53996; break; }
                                        }

                                        myForm.AfficheMeasureWS(string.Format("{0:0.####} [{1}]", value, myForm.windSpeedUnit), 7);
                                        break;
                                    }
                                case 0x2B:  //Vitesse accumulée
                                    {
                                        switch (myForm.windSpeedUnit)
                                        {
                                            case " ":
                                            case "km/h": { break; }
                                            case "m/s": { value = value / 3.6; break; }
                                            case "mph": { value = value * 0.62137; break; }
                                            case "fps": { value = value * 0.91134; break; }
                                            case "knots": { value = value * 0.53996; break; }
                                        }
                                        myForm.AfficheMeasureWS(string.Format("{0:0.####} [{1}]", value, myForm.windSpeedUnit), 8);
                                        break;
                                    }
                                case 0x74:  //Temperature moyenne
                                    {
                                        switch (myForm.temperatureUnit)
                                        {
                                            case " ":
                                            case "°C": { break; }
                                            case "°F": { value = value * (9.0 / 5) + 32; break; }
                                            case "K": { value = value + 273.15; break; }
                                        }
                                        myForm.AfficheMeasureWS(string.Format("{0:0.####} [{1}]", value, myForm.temperatureUnit), 9);
                                        break;
                                    }
                                case 0x68:  //Humidité moyenne
                                    {
                                        myForm.AfficheMeasureWS(string.Format("{0:0.####} [%]", value), 10);
                                        break;
                                    }
                                case 0x70:  //Pression moyenne
                                    switch (myForm.pressureUnit)
                                    {
                                        case " ":
                                        case "hPa": { break; }
                                        case "Pa": { value = value * 100; break; }
                                        case "bar": { value = value * 0.001; break; }
                                        case "atm": { value = value / 1013.25; break; }
                                        case "psi": { value = value / 68.95; break; }
                                        case "mmHg": { value = value / 1.33; break; }
                                    }
                                    myForm.AfficheMeasureWS(string.Format("{0:0.####} [{1}]", value, myForm.pressureUnit), 11);
                                    break;
                            }
                        }

                        // readINST is cleared before the getDataAV request, so one measure reply
                        // triggers the follow-up only once.
                        if (myForm.readINST == true)
                        {
                            myForm.readINST = false;
                            getDataAV();
                        }
                        break;
                    #endregion
                    #region Measures Infos Frame
                    case 0x64:
                        // The form reads the fields from the raw frame; bytes 9 and 10 below form
                        // a little-endian counter, for example 0x05, 0x01 gives 261.
                        myForm.AfficheInfosWS(bufferReceipt);
                        counter = bufferReceipt[9] + (bufferReceipt[10] << 8);
                        myForm.AfficheConsole(string.Format("Problèmes MS55xx:\t{0}\n", counter));
                        if (connexionTry == 1)
                        {
                            // Next step of the connection chain.
                            getHourAndDate();
                        }
                        break;
                    #endregion
                    #region Memory Addresse Frame
                    case 0x65:
                        // Little-endian: bytes 0x34, 0x12 give 0x1234 = 4660.
                        addressMemory = bufferReceipt[3] + (bufferReceipt[4] << 8);
                        myForm.AfficheAddressMemoryWS(addressMemory);
                        if (connexionTry == 1)
                        {
                            // Next step of the connection chain.
                            getLocalization();
                        }
                        break;
                    #endregion
                    #region Load Memory Frame
                    case 0x66:
                        // One bad frame is enough to refuse the whole batch, so the sensor sends
                        // all of it again.
                        if (counterCRCError != 0)
                        {
                            createAck(0);
                        }
                        else
                        {
                            saveDataInFile();
                            // The ACK is logged with the progress before the increment below.
                            createAck(1);
                            // Progress moves by one full batch, and only for a batch taken.
                            counterLevelLoad += MAX_FRAME_SENT_BEFORE_ACK;
                        }
                        // Cleared after both outcomes so the next batch fills rows from 0.
                        counterCRCError = 0;
                        counterFrame = 0;
                        counterFrameMemory = 0;
                        // Once progress passes the reported memory address, the address is raised
                        // to match so the progress bar never goes beyond 100 %.
                        if (counterLevelLoad > addressMemory)
                        {
                            myForm.AfficheLoadMemoryWS(counterLevelLoad, counterLevelLoad);
                            // Raised only when progress is at least 2 ahead. Example: address 250,
                            // progress 300 gives 300 / 300 and the address becomes 299; with
                            // address 299 and progress 300 the bar still shows 300 / 300 but the
                            // address stays.
                            if (counterLevelLoad >= addressMemory + 2)
                            {
                                addressMemory = counterLevelLoad - 1;
                                myForm.AfficheAddressMemoryWS(addressMemory);
                            }
                        }
                        else
                        {
                            myForm.AfficheLoadMemoryWS(counterLevelLoad, addressMemory);
                        }
                        break;
                    #endregion
                    #region End of Download Frame
                    case 0x67:
                        // With a CRC error the last part is NACKed and the final display, polling
                        // restart and charts wait for the resent part.
                        if (counterCRCError != 0)
                        {
                            createAck(0);
                        }
                        else
                        {
                            counterFrame--; //Le dernier message est le message de fin d'envoi des donéées (il ne comporte aucune mesure)
                            saveDataInFile();
                            createAck(1);

                            // Shows the bar full, whatever counterLevelLoad reached.
                            myForm.AfficheLoadMemoryWS(addressMemory, addressMemory);

                            // Restarts the periodic info polling once the download is finished; a
                            // refused last batch comes again first.
                            myForm.timerInfo.Start();

                            // The charts and the message belong to the window's thread: under Mono,
                            // drawing from two threads at once hangs.
                            myForm.Invoke((MethodInvoker)delegate
                            {
                                myForm.GraphWindSpeedMemory_Trace();
                                myForm.GraphWindDirectionMemory_Trace();
                                myForm.GraphTemperatureMemory_Trace();
                                myForm.GraphPressureMemory_Trace();
                                MessageBox.Show(myForm.messageEndOfDownload, myForm.messageTitleEndOfDownload, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            });
                        }

                        // Cleared after both outcomes, like the 0x66 case.
                        counterCRCError = 0;
                        counterFrame = 0;
                        counterFrameMemory = 0;
                        break;
                    #endregion
                    #region Hour and Date frame
                    case 0x68:
                        myForm.AfficheHourAndDate(bufferReceipt);
                        // During connection the chain goes on to the ID request; during periodic
                        // polling the memory address is refreshed as well.
                        if (connexionTry == 1)
                        {
                            getID();
                        }
                        else if (myForm.updateInfo == true)
                        {
                            addressDataMem();
                        }
                        break;
                    #endregion
                    #region Localization Frame
                    case 0x69:
                        myForm.AfficheLocalisation(bufferReceipt);
                        // Last step of the chain: connexionTry goes to 0 so later replies no
                        // longer send requests on their own, and the form's periodic info polling
                        // starts.
                        if (connexionTry == 1)
                        {
                            connexionTry = 0;
                            myForm.ConnexionStateWS(connexionWindSensor);
                            myForm.timerInfo.Start();
                            myForm.updateInfo = true;
                        }
                        break;
                    #endregion
                    #region Calibration frame
                    case 0x6A:
                        // The calibration reply is shown through the form's calibration view,
                        // which reads the raw frame.
                        myForm.Calibration1.AfficheCalibration(bufferReceipt);
                        break;
                    #endregion
                    #region Calibration factory frame
                    case 0x6B:
                        myForm.Calibration1.AfficheCalibrationFactory(bufferReceipt);
                        break;
                    #endregion
                }
            }
        }

        /// <summary>
        /// Builds address, 0x60, length 2, the command in bufferReceipt[1], then 0x06 for ACK or
        /// 0x15 for NACK, then the XOR. Example for a 0x66 batch to address 0x47: 0x47 ^ 0x60 ^
        /// 0x02 ^ 0x66 ^ 0x06 = 0x45. The frame stays in frameACK so timerACK can resend it.
        /// </summary>
        public void createAck(byte AckOrNack)
        {
            // A NACK from timerDownloadMemory echoes whatever command bufferReceipt last held.
            frameACK[0] = sensorAddress;
            frameACK[1] = 0x60;
            frameACK[2] = 0x02;
            frameACK[3] = bufferReceipt[1];

            if (AckOrNack == 1)
            {
                frameACK[4] = 0x06;
                myForm.AfficheConsole(string.Format("ACK\t{0}\n", counterLevelLoad));
            }
            else
            {
                frameACK[4] = 0x15;
                myForm.AfficheConsole(string.Format("NACK\t{0}\n", counterLevelLoad));
            }

            frameACK[5] = crcGenerator(frameACK, 5);
            sendFrame(frameACK);
        }

        private void timerACK_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerACK.Stop();
            sendFrame(frameACK);
        }

        /// <summary>
        /// Creates the file empty, or truncates it, and closes it at once; saveDataInFile appends
        /// to it later.
        /// </summary>
        public void createNewFile()
        {
            fi = new FileInfo(fileNameDataSaver);
            fstr = fi.CreateText();
            firstAccesToFile = true;
            fstr.Close();
        }

        /// <summary>
        /// Turns stored batch frames into semicolon-separated rows and fills the form's memory
        /// chart series. Used layout of a row: [0] address, [2] value count, [3] sampling in half
        /// seconds, [4..5] averaging count little-endian, [6..7] propeller factor × 100, [8..11]
        /// coded date, [12] measure flags, values as 4-byte floats from [15]. Values fill the
        /// columns set by the header, and a new row starts every nbrMeasure values.
        /// </summary>
        public void saveDataInFile()
        {
            double data = 0;
            fstr = fi.AppendText();
            // Closed even when the batch fails to be written, so the next append can open the file.
            try
            {
                for (int i = 0; i < counterFrame; i++)
                {
                    // Sampling × averaging count / 2 seconds. Example: [3] = 2 and [4..5] = 0x2C,
                    // 0x01 (300) give 2 × 300 / 2 = 300 s between rows.
                    timeAverage = (bufferReceiptMemory[i, 3]) * (bufferReceiptMemory[i, 4] + (bufferReceiptMemory[i, 5] << 8)) / 2.0;

                    // Only the first frame after createNewFile writes the header; its flags fix
                    // the columns for every later row in the file.
                    if (firstAccesToFile)
                    {
                        nbrMeasure = 0;

                        measure[0] = bufferReceiptMemory[i, 8];
                        measure[1] = bufferReceiptMemory[i, 9];
                        measure[2] = bufferReceiptMemory[i, 10];
                        measure[3] = bufferReceiptMemory[i, 11];
                        dt_WSMemory = myForm.getDate(measure);
                        fstr.WriteLine("Date;"+ dt_WSMemory.ToShortDateString() + ";" + "Time;" + dt_WSMemory.ToLongTimeString());
                        fstr.WriteLine("WindSensor Address; " + string.Format("0x{0:x2}",bufferReceiptMemory[i, 0]));
                        // Byte 3 counts half seconds: 2 is written as 1 s.
                        fstr.WriteLine("Sampling time; " + string.Format("{0} [s]", bufferReceiptMemory[i, 3] * 0.5 ));
                        fstr.WriteLine("Average time; " + string.Format("{0} [s]", bufferReceiptMemory[i, 3] * (bufferReceiptMemory[i, 4] + (bufferReceiptMemory[i, 5] << 8)) / 2.0));
                        // Example: 0xF4, 0x01 (500) gives 5.
                        fstr.WriteLine("Propeller factor; " + string.Format("{0}",( ((double)bufferReceiptMemory[i, 6] + (double)(bufferReceiptMemory[i, 7] << 8)) / 100)));
                        fstr.WriteLine("Localization; " + string.Format("{0}",(myForm.comboBoxLocalisation.Text)));
                        fstr.Write("Date;");
                        fstr.Write("Hour;");

                        // Flag bits, in column order: bit 0 adds wind speed and its maximum, bit 1
                        // or bit 4 adds direction, bit 2 adds temperature and humidity, bit 3 adds
                        // pressure. Flags 0x0F give six columns.
                        if ((bufferReceiptMemory[i, 12] & 1) == 1)
                        {
                            fstr.Write("Wind Speed [" + string.Format("{0}", ( myForm.windSpeedUnit)) + "];");
                            measureType[nbrMeasure] = "WindSpeed";
                            nbrMeasure++;
                            fstr.Write("Wind Speed Max [" + string.Format("{0}",( myForm.windSpeedUnit)) + "];");
                            measureType[nbrMeasure] = "WindSpeedMax";
                            nbrMeasure++;
                        }
                        if (((bufferReceiptMemory[i, 12] & 2) >> 1) == 1 | ((bufferReceiptMemory[i, 12] & 16) >> 4) == 1)
                        {
                            fstr.Write("Wind Direction [deg];");
                            measureType[nbrMeasure] = "WindDirection";
                            nbrMeasure++;
                        }
                        if (((bufferReceiptMemory[i, 12] & 4) >> 2) == 1)
                        {
                            // K is written as is, °C as degC, and any other unit as degF.
                            if (myForm.temperatureUnit == "K")
                            {
                                fstr.Write("Temperature [" + string.Format("{0}",( myForm.temperatureUnit )) + "];");
                            }
                            else
                            {
                                if (myForm.temperatureUnit == "°C")
                                {
                                    fstr.Write("Temperature [degC];");
                                }
                                else
                                {
                                    fstr.Write("Temperature [degF];");
                                }
                            }
                            measureType[nbrMeasure] = "Temperature";
                            nbrMeasure++;
                            fstr.Write("Humidity [%];");
                            measureType[nbrMeasure] = "Humidity";
                            nbrMeasure++;
                        }
                        if (((bufferReceiptMemory[i, 12] & 8) >> 3) == 1)
                        {
                            fstr.Write("Pressure [" + string.Format("{0}",(myForm.pressureUnit)) + "];");
                            measureType[nbrMeasure] = "Pressure";
                            nbrMeasure++;
                        }

                        // The memory series are cleared so the charts show only this file's data.
                        fstr.WriteLine("");
                        firstAccesToFile = false;
                        counterData = 0;
                        myForm.WindSpeedMemory.Clear();
                        myForm.WindSpeedMaxMemory.Clear();
                        myForm.counterWindSpeedMemory = 0;

                        myForm.WindDirectionMemory.Clear();
                        myForm.counterWindDirectionMemory = 0;

                        myForm.TemperatureMemory.Clear();
                        myForm.counterTemperatureMemory = 0;

                        myForm.HumidityMemory.Clear();
                        myForm.counterHumidityMemory = 0;

                        myForm.PressureMemory.Clear();
                        myForm.counterPressureMemory = 0;
                    }
                    else
                    {
                        // Each later frame resets the row clock to its own stored date.
                        measure[0] = bufferReceiptMemory[i, 8];
                        measure[1] = bufferReceiptMemory[i, 9];
                        measure[2] = bufferReceiptMemory[i, 10];
                        measure[3] = bufferReceiptMemory[i, 11];
                        dt_WSMemory = myForm.getDate(measure);
                    }
                    // Byte 2 of each stored frame is its value count, so only that many floats are
                    // read from it.
                    for (int k = 0; k < bufferReceiptMemory[i, 2]; k++)
                    {

                        // Date and time open each row, before its first value.
                        if (measureCpt == 0)
                        {
                            fstr.Write(dt_WSMemory.ToShortDateString()+ ";");
                            fstr.Write(dt_WSMemory.ToLongTimeString()+ ";");
                        }
                        measure[0] = bufferReceiptMemory[i, 4 * k + 15];
                        measure[1] = bufferReceiptMemory[i, 4 * k + 1 + 15];
                        measure[2] = bufferReceiptMemory[i, 4 * k + 2 + 15];
                        measure[3] = bufferReceiptMemory[i, 4 * k + 3 + 15];
                        // Read in the machine's byte order from the four bytes at 15 + 4 × k.
                        data = BitConverter.ToSingle(measure, 0);

                        switch (measureType[measureCpt])
                        {
                            case "WindSpeed":
                                {
                                    switch (myForm.windSpeedUnit)
                                    {
                                        case "":
                                        case "km/h": { break; }
                                        case "m/s": { data = data / 3.6; break; }
                                        case "mph": { data = data * 0.62137; break; }
                                        case "fps": { data = data * 0.91134; break; }
                                        case "knots": { data = data * 0.53996; break; }
                                    }
                                    myForm.WindSpeedMemory.Add(dt_WSMemory.ToOADate(), data);
                                    break;
                                }
                            case "WindSpeedMax":
                                {
                                    switch (myForm.windSpeedUnit)
                                    {
                                        case "":
                                        case "km/h": { break; }
                                        case "m/s": { data = data / 3.6; break; }
                                        case "mph": { data = data * 0.62137; break; }
                                        case "fps": { data = data * 0.91134; break; }
                                        case "knots": { data = data * 0.53996; break; }
                                    }
                                    myForm.WindSpeedMaxMemory.Add(dt_WSMemory.ToOADate(), data);
                                    break;
                                }
                            case "WindDirection":
                                    myForm.WindDirectionMemory.Add(dt_WSMemory.ToOADate(), data);
                                break;
                            case "Temperature":
                                {
                                    switch (myForm.temperatureUnit)
                                    {
                                        case "":
                                        case "°C": { break; }
                                        case "°F": { data = data * (9.0 / 5) + 32; break; }
                                        case "K": { data = data + 273.15; break; }
                                    }
                                    myForm.TemperatureMemory.Add(dt_WSMemory.ToOADate(), data);
                                    break;
                                }
                            case "Humidity":
                                    myForm.HumidityMemory.Add(dt_WSMemory.ToOADate(), data);
                                break;
                            case "Pressure":
                                {
                                    switch (myForm.pressureUnit)
                                    {
                                        case "":
                                        case "hPa": { break; }
                                        case "Pa": { data = data * 100; break; }
                                        case "bar": { data = data * 0.001; break; }
                                        case "atm": { data = data / 1013.25; break; }
                                        case "psi": { data = data / 68.95; break; }
                                        case "mmHg": { data = data / 1.33; break; }
                                    }
                                    // After the unit conversion, pressure from memory is also
                                    // divided by 10; the live path does not do this.
                                    data = data / 10;
                                    myForm.PressureMemory.Add(dt_WSMemory.ToOADate(), data);
                                    break;
                                }
                        }
                    

                        // The file gets the converted value, the same one added to the chart.
                        fstr.Write("{0:0.####};",data);

                        // Example with six columns: after the value at column 5 the row ends, the
                        // column resets to 0, and the clock moves on by timeAverage, such as 300
                        // s.
                        if (measureCpt++ == (nbrMeasure-1))
                        {
                            fstr.WriteLine("");
                            measureCpt = 0;
                            dt_WSMemory = dt_WSMemory.AddSeconds(timeAverage);
                        }
                    }
                }
            }
            finally
            {
                fstr.Close();
            }
        }

        /// <summary>
        /// Command 0x10 with one payload byte: 's' for type 1, 'm' for type 2, and 0 for any other
        /// type.
        /// </summary>
        public void resetFrame(byte type)
        {
            byte[] trame = new byte[5];
            trame[0] = sensorAddress;
            trame[1] = 0x10;
            trame[2] = 0x01;

            if (type == 1)
            {
                trame[3] = (byte)'s';
            }
            else if (type == 2)
            {
                trame[3] = (byte)'m';
            }

            trame[4] = crcGenerator(trame, 4);
            sendFrame(trame);
        }

        /// <summary>
        /// Sent to address 0x00, since the sensor's own address is not known yet; the check byte is
        /// 0x00 ^ 0x11 ^ 0x00 = 0x11.
        /// </summary>
        public void getAddress()
        {
            byte[] trame = new byte[4];
            trame[0] = 0x00;
            trame[1] = 0x11;
            trame[2] = 0x00;
            trame[3] = crcGenerator(trame, 3);
            sendFrame(trame);
        }

        public void getID()
        {
            byte[] trame = new byte[4];
            trame[0] = sensorAddress;
            trame[1] = 0x12;
            trame[2] = 0;
            trame[3] = crcGenerator(trame, 3);
            sendFrame(trame);
        }

        /// <summary>
        /// Same command as getDataAV; only the selector byte differs: 'A' here, 'a' there.
        /// </summary>
        public void getDataINST()
        {
            byte[] trame = new byte[5];
            trame[0] = sensorAddress;
            trame[1] = 0x13;
            trame[2] = 1;
            trame[3] = 0x41; //A
            trame[4] = crcGenerator(trame, 4);
            sendFrame(trame);
        }

        public void getDataAV()
        {
            byte[] trame = new byte[5];
            trame[0] = sensorAddress;
            trame[1] = 0x13;
            trame[2] = 1;
            trame[3] = 0x61; //a
            trame[4] = crcGenerator(trame, 4);
            sendFrame(trame);
        }

        /// <summary>
        /// Its reply (0x64) continues the connection chain while connexionTry is 1.
        /// </summary>
        public void getMeasureInfos()
        {
            byte[] trame = new byte[4];
            trame[0] = sensorAddress;
            trame[1] = 0x14;
            trame[2] = 0;
            trame[3] = crcGenerator(trame, 3);
            sendFrame(trame);
        }

        public void getHourAndDate()
        {
            byte[] trame = new byte[4];
            trame[0] = sensorAddress;
            trame[1] = 0x15;
            trame[2] = 0;
            trame[3] = crcGenerator(trame, 3);
            sendFrame(trame);
        }

        public void getLocalization()
        {
            byte[] trame = new byte[4];
            trame[0] = sensorAddress;
            trame[1] = 0x16;
            trame[2] = 0;
            trame[3] = crcGenerator(trame, 3);
            sendFrame(trame);
        }

        public void getCalibration()
        {
            byte[] trame = new byte[4];
            trame[0] = sensorAddress;
            trame[1] = 0x17;
            trame[2] = 0;
            trame[3] = crcGenerator(trame, 3);
            sendFrame(trame);
        }

        public void getCalibrationFactory()
        {
            byte[] trame = new byte[4];
            trame[0] = sensorAddress;
            trame[1] = 0x18;
            trame[2] = 0;
            trame[3] = crcGenerator(trame, 3);
            sendFrame(trame);
        }

        public void startMeasure()
        {
            byte[] trame = new byte[4];
            trame[0] = sensorAddress;
            trame[1] = 0x20;
            trame[2] = 0;
            trame[3] = crcGenerator(trame, 3);
            sendFrame(trame);
        }

        public void stopMeasure()
        {
            byte[] trame = new byte[4];
            trame[0] = sensorAddress;
            trame[1] = 0x21;
            trame[2] = 0;
            trame[3] = crcGenerator(trame, 3);
            sendFrame(trame);
        }

        /// <summary>
        /// Sent with the old address, then the local address switches at once, so later requests go
        /// to the new one whether or not the sensor accepted it.
        /// </summary>
        public void setAddress(byte newAddress)
        {
            byte[] trame = new byte[5];
            trame[0] = sensorAddress;
            trame[1] = 0x30;
            trame[2] = 1;
            trame[3] = newAddress;
            trame[4] = crcGenerator(trame, 4);
            sendFrame(trame);
            sensorAddress = newAddress;
        }

        public void setUnit(byte measureType, byte unitType)
        {

        }

        public void setDirection()
        {

        }

        /// <summary>
        /// Payload of 5 bytes: sampling, then average and ratio as little-endian 16-bit values.
        /// Example: average 300 gives 0x2C, 0x01; bits above 16 are dropped.
        /// </summary>
        public void setMeasure(byte sampling, int average, int ratio)
        {
            byte[] trame = new byte[9];
            trame[0] = sensorAddress;
            trame[1] = 0x33;
            trame[2] = 5;
            trame[3] = sampling;
            trame[4] = ((byte)(average & 0x00ff));
            trame[5] = ((byte)((average & 0xff00) >> 8));
            trame[6] = ((byte)(ratio & 0x00ff));
            trame[7] = ((byte)((ratio & 0xff00) >> 8));
            trame[8] = (crcGenerator(trame, 8));
            sendFrame(trame);
        }

        public void setCom(byte baudrate)
        {

        }

        /// <summary>
        /// Packs a date and time into 32 bits, most significant first: day (5), month (5), year −
        /// 2007 (5), hour (5), minute (6), second (6). codedDate[0] is the lowest byte. Years outside
        /// 2007 to 2038 wrap, since only 5 bits are kept.
        /// </summary>
        public byte[] CodeDate(DateTime dt)
        {
            byte[] codedDate = new byte[4];

            // Example for a time of 13:45:30: hour 13 has bit 4 clear, so bit 0 of codedDate[2] is
            // 0. Its low bits 1101 and minute 45's upper bits 1011 give codedDate[1] = 0xDB.
            // Minute bits 01 and second 30 give codedDate[0] = 0x5E.
            codedDate[3] = (byte)((dt.Day << 3) | ((dt.Month & 0x1C) >> 2));
            codedDate[2] = (byte)(((dt.Month & 0x03) << 6) | (((dt.Year - 2007) & 0x1F) << 1) | ((dt.Hour & 0x10) >> 4));
            codedDate[1] = (byte)(((dt.Hour & 0x0F) << 4) | ((dt.Minute & 0x3C) >> 2));
            codedDate[0] = (byte)(((dt.Minute & 0x03) << 6) | (dt.Second & 0x3F));

            return codedDate;
        }

        /// <summary>
        /// Sends the computer's local time, lowest coded byte first, then shows the sent frame with
        /// the same display used for the sensor's reply.
        /// </summary>
        public void setHourAndDate()
        {
            byte[] trame = new byte[8];

            trame[0] = sensorAddress;
            trame[1] = 0x35;
            trame[2] = 4;

            // DateTime.Now is read once, so the sent time and the displayed time are the same.
            byte[] codedDate = CodeDate(DateTime.Now);
            trame[3] = codedDate[0];
            trame[4] = codedDate[1];
            trame[5] = codedDate[2];
            trame[6] = codedDate[3];

            trame[7] = crcGenerator(trame, 7);
            sendFrame(trame);
            // The sent frame has the reply's layout, with the coded date at bytes 3 to 6.
            myForm.AfficheHourAndDate(trame);

        }

        /// <summary>
        /// Sends the form's location text in a fixed 32-byte field padded with zeros; each char
        /// keeps only its low 8 bits.
        /// </summary>
        public void setLocalization()
        {
            byte[] trame = new byte[36];
            trame[0] = sensorAddress;
            trame[1] = 0x36;
            trame[2] = 32;
            char[] tampon = myForm.comboBoxLocalisation.Text.ToCharArray();
            int i;
            for (i = 0; i < myForm.comboBoxLocalisation.Text.Length; i++)
            {
                trame[3 + i] = (byte)tampon[i];
            }
            for (i = myForm.comboBoxLocalisation.Text.Length; i < 32; i++)
            {
                trame[i + 3] = 0;
            }
            trame[35] = crcGenerator(trame, 35);
            sendFrame(trame);
        }

        /// <summary>
        /// Four values, each sent as little-endian 16 bits. Example: −5 gives 0xFB, 0xFF; bits
        /// above 16 are dropped.
        /// </summary>
        public void setCalibration(int WindDirection, int Temperature, int Humidity , int Pressure)
        {
            byte[] trame = new byte[12];
            trame[0] = sensorAddress;
            trame[1] = 0x37;
            trame[2] = 8;
            trame[3] = (byte)(WindDirection & 0x00ff);
            trame[4] = (byte)((WindDirection & 0xff00) >> 8);
            trame[5] = (byte)(Temperature & 0x00ff);
            trame[6] = (byte)((Temperature & 0xff00) >> 8);
            trame[7] = (byte)(Humidity & 0x00ff);
            trame[8] = (byte)((Humidity & 0xff00) >> 8);
            trame[9] = (byte)(Pressure & 0x00ff);
            trame[10] = (byte)((Pressure & 0xff00) >> 8);
            trame[11] = crcGenerator(trame, 11);
            sendFrame(trame);
        }

        /// <summary>
        /// Same layout as setCalibration, under command 0x38.
        /// </summary>
        public void setCalibrationFactory(int WindDirection, int Temperature, int Humidity, int Pressure)
        {
            byte[] trame = new byte[12];
            trame[0] = sensorAddress;
            trame[1] = 0x38;
            trame[2] = 8;
            trame[3] = (byte)(WindDirection & 0x00ff);
            trame[4] = (byte)((WindDirection & 0xff00) >> 8);
            trame[5] = (byte)(Temperature & 0x00ff);
            trame[6] = (byte)((Temperature & 0xff00) >> 8);
            trame[7] = (byte)(Humidity & 0x00ff);
            trame[8] = (byte)((Humidity & 0xff00) >> 8);
            trame[9] = (byte)(Pressure & 0x00ff);
            trame[10] = (byte)((Pressure & 0xff00) >> 8);
            trame[11] = crcGenerator(trame, 11);
            sendFrame(trame);
        }

        public void eraseDataMem()
        {
            byte[] trame = new byte[4];
            trame[0] = sensorAddress;
            trame[1] = 0x40;
            trame[2] = 0;
            trame[3] = crcGenerator(trame, 3);
            sendFrame(trame);
        }

        /// <summary>
        /// During connection its reply (0x65) leads on to the localization request.
        /// </summary>
        public void addressDataMem()
        {
            byte[] trame = new byte[4];
            trame[0] = sensorAddress;
            trame[1] = 0x41;
            trame[2] = 0;
            trame[3] = crcGenerator(trame, 3);
            sendFrame(trame);
        }

        public void loadDataMem()
        {
            byte[] trame = new byte[4];
            trame[0] = sensorAddress;
            trame[1] = 0x42;
            trame[2] = 0;
            trame[3] = crcGenerator(trame, 3);
            sendFrame(trame);
        }
    }
}
