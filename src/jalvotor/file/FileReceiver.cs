/*
 * Receives an incoming file or directory transfer: FileReceiverManager keeps one FileReceiver per
 * FileId and routes accept, reject, data, cancel and error events to it under one lock. A
 * FileReceiver either asks the user through a dialog or, for devices set to auto-accept, accepts
 * on its own; accepting sends an acceptance message and shows a progress window on the UI thread.
 * Chunks are written to disk in order, with part 1 opening a new output file and the last part
 * closing it, while throttled received messages go back to the sender. A background loop ends the
 * transfer when chunks stop arriving, and completion, error, cancel, reject and timeout each call
 * Finished, which stops the loop and unregisters the receiver.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using net.dalvoro.activity;
using net.dalvoro.windows;
using net.dalvoro.utils;
using net.jalvotor.device;
using net.jalvotor.message;
using net.jalvotor.utils;
using net.jalvotor.xml;
using net.jalvotor.setting;

namespace net.jalvotor.file {
	
	/// <summary>
	/// Handles one transfer; it also serves as the progress window's Callback so that window
	/// buttons come back here.
	/// </summary>
	public class FileReceiver : Callback {

		readonly private string className = typeof(FileReceiver).Name;

		/// <summary>
		/// Cleared by Finished so the timeout loop in Run exits at its next wake-up.
		/// </summary>
		private bool stayInLoop = true;
		/// <summary>
		/// Run sleeps this long between timeout checks, so a stall is noticed only at the first
		/// wake-up after maxReceiveWait has run out.
		/// </summary>
		private int receiveSleep = 10000;
		private int maxReceiveWait = 40000;
		/// <summary>
		/// Cleared by Finished; once false, late chunks are ignored and the window's first button
		/// opens the result instead of cancelling.
		/// </summary>
		private bool keepReceiving = true;
		
		private MyFile baseFile = null;
		private DateTime lastReceiveDate;
		private DateTime lastSendReceivedDate;
		private MyProgressBarBox myProgressBarBox;
		private string basePath;
		private string rootPath;
		private FileStream outputStream;
		/// <summary>
		/// Running byte count across every file of the transfer, compared with totalSize to detect
		/// completion.
		/// </summary>
		private double totalReceivedSize = 0;
		private double totalSize = 0;
		private bool startMinimized = false;
		
		public FileReceiver(MyFile baseFile) {
			this.baseFile = baseFile;
			baseFile.ReceiverIp = DeviceManager.Instance.GetIp(baseFile.DeviceId);
			// The larger of the two announced sizes is the completion target, so whichever field
			// the sender filled is used.
			totalSize = Math.Max(baseFile.Size, baseFile.TotalSize);

			// For a directory transfer (blank FileName) name becomes the last segment of Path,
			// keeping its leading separator, or the whole Path when it has no separator; for a
			// single file it stays empty.
			string name = "";
			if (string.IsNullOrWhiteSpace(baseFile.FileName)) {
				string mypath = baseFile.Path;
				mypath = mypath.Replace("/", "\\");
				int index1 = mypath.LastIndexOf("\\");
				if (index1!=-1) {
					name = mypath.Substring(index1);
				} else {
					name = baseFile.Path;
				}
			}
			
			rootPath = Utils.GetBasePathByType(baseFile.FileName);
			basePath = rootPath + "\\" + name;
			// Auto-accepted transfers skip the dialog and start Run at once, with the progress
			// window later opened minimized.
			if (!DeviceManager.Instance.IsAutoFileIn(baseFile.DeviceId)) {
				AcceptDialog();
			} else {
				startMinimized = true;
				new Thread(() => {
					Run();
				}) { IsBackground = true }.Start();
			}
		}

		/// <summary>
		/// Builds the prompt off the UI thread, then shows a modal accept/reject dialog on the
		/// dispatcher; the answer goes through the manager so the reply message and bookkeeping go
		/// through the same lock.
		/// </summary>
		private void AcceptDialog() {
			string myTitle = MyResources.GetString("file_incoming_title");
			string myTextToUse = MyResources.GetString("file_incoming_text");
			myTextToUse = myTextToUse.Replace("$1", baseFile.DeviceName);
			myTextToUse = myTextToUse.Replace("$2", ""+baseFile.Elements);
			if (baseFile.Elements > 1) {
				myTextToUse = myTextToUse.Replace("$3", MyResources.GetString("files"));
			} else {
				myTextToUse = myTextToUse.Replace("$3", MyResources.GetString("file"));
			}
			string sizeToUse = Utils.GetReadableSize(Math.Max(baseFile.Size, baseFile.TotalSize));
			string text2Use = myTextToUse.Replace("$4", sizeToUse);
			// The modal dialog must run on the UI thread; BeginInvoke lets the constructor, which
			// runs inside the manager's lock, return without waiting for the user.
			PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, (Action)(() => {
				MyMessageBox dialog = new MyMessageBox(2, null) { Title = myTitle };
				dialog.SetText(text2Use);
				dialog.SetButton(1, MyResources.GetString("accept"));
				dialog.SetButton(2, MyResources.GetString("reject"));
				dialog.ShowDialog();
				if (dialog.BUTTON_SELECTED == MyMessageBox.BUTTON_1) {
					FileReceiverManager.Instance.Accept(baseFile.FileId);
					// The timeout loop starts only after acceptance, so waiting at the dialog
					// never counts toward maxReceiveWait.
					new Thread(() => {
						Run();
					}) { IsBackground = true }.Start();
				} else {
					FileReceiverManager.Instance.Reject(baseFile.FileId);
				}
			}));
		}
		
		/// <summary>
		/// Called by FileReceiverManager.Accept, from the dialog or from Run's auto-accept loop,
		/// and tells the sender to start sending chunks.
		/// </summary>
		public void SendAccept() {
			FileAcceptedXML fileAcceptedXML = new FileAcceptedXML(baseFile, baseFile.DeviceId);
			Utils.SendMessage(fileAcceptedXML.Get(), baseFile.ReceiverIp);
			ShowNotification();
		}

		private void ShowNotification() {
			string myTitle = MyResources.GetString("receiving_file_title");
			string myText = MyResources.GetString("receiving_file_text");
			if (string.IsNullOrWhiteSpace(baseFile.FileName)) {
				myText = myText.Replace("$1", baseFile.Path);
			} else {
				myText = myText.Replace("$1", baseFile.FileName);
			}
			myText = myText.Replace("$2", baseFile.DeviceName);
			string myTextToUse = myText;
			// The progress window is created lazily on the UI thread by the first call and reused
			// by every later progress update.
			PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, (Action)(() => {
				if (myProgressBarBox == null) {
					myProgressBarBox = new MyProgressBarBox(this);
					myProgressBarBox.Show();
					if (startMinimized) {
						myProgressBarBox.WindowState = WindowState.Minimized;
					}
				}
				Utils.ShowFileNotification(myProgressBarBox, myTitle, myTextToUse, false, false, totalReceivedSize, totalSize, null, string.IsNullOrWhiteSpace(baseFile.FileName), false);
			}));
		}

		/// <summary>
		/// Finished runs first so the receiver is unregistered and the stream closed before the
		/// completion message is shown.
		/// </summary>
		private void ShowFinishedNotification() {
			Finished();
			string myTitle = MyResources.GetString("receiving_file_title");
			string myText = MyResources.GetString("receiving_file_finished_text");
			if (string.IsNullOrWhiteSpace(baseFile.FileName)) {
				myText = myText.Replace("$1", baseFile.Path);
			} else {
				myText = myText.Replace("$1", baseFile.FileName);
			}
			myText = myText.Replace("$2", baseFile.DeviceName);
			string myTextToUse = myText;
			PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, (Action)(() => {
				Utils.ShowFileNotification(myProgressBarBox, myTitle, myTextToUse, false, true, -1, -1, basePath, string.IsNullOrWhiteSpace(baseFile.FileName), false);
			}));
		}

		private void ShowOnErrorNotification() {
			Finished();
			string myTitle = MyResources.GetString("receiving_file_title");
			string myText = MyResources.GetString("receiving_file_onerror_text");
			if (string.IsNullOrWhiteSpace(baseFile.FileName)) {
				myText = myText.Replace("$1", baseFile.Path);
			} else {
				myText = myText.Replace("$1", baseFile.FileName);
			}
			myText = myText.Replace("$2", baseFile.DeviceName);
			string myTextToUse = myText;
			PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, (Action)(() => {
				Utils.ShowFileNotification(myProgressBarBox, myTitle, myTextToUse, false, true, -1, -1, null, string.IsNullOrWhiteSpace(baseFile.FileName), true);
			}));
		}
		
		/// <summary>
		/// Finishes locally before notifying the sender, so chunks that are already on their way
		/// find no registered receiver.
		/// </summary>
		public void SendReject() {
			Finished();
			FileRejectedXML fileRejectedXML = new FileRejectedXML(baseFile, baseFile.DeviceId);
			Utils.SendMessage(fileRejectedXML.Get(), baseFile.ReceiverIp);
		}

		public void Canceled() {
			Finished();
			string myTitle = MyResources.GetString("receiving_file_title");
			string myText = MyResources.GetString("receiving_file_cancelled_sender");
			myText = myText.Replace("$1", baseFile.DeviceName);
			string myTextToUse = myText;
			PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, (Action)(() => {
				// A send cancelled before it was accepted has no progress window yet.
				if (myProgressBarBox == null) {
					Utils.ShowDefaultNotification(myTitle, myTextToUse);
					return;
				}
				Utils.ShowFileNotification(myProgressBarBox, myTitle, myTextToUse, false, true, -1, -1, null, string.IsNullOrWhiteSpace(baseFile.FileName), true);
			}));
		}

		/// <summary>
		/// Runs under the manager's lock for each chunk; any exception, including a chunk with Part
		/// other than 1 arriving when no stream is open, ends in OnError.
		/// </summary>
		public void ReceivedData(MyFile myFile) {
			try {
				if (keepReceiving) {
					lastReceiveDate = DateTime.Now;
					// Part 1 marks the start of a new file within the transfer, so each file gets
					// its own output stream.
					if (myFile.Part==1) {
						SetSaveFile(myFile);
					}
					outputStream.Write(myFile.Data, 0, myFile.Data.Length);
					outputStream.Flush();
					totalReceivedSize = totalReceivedSize + myFile.Data.Length;
					// Rechecked because a cancel or timeout on another thread may have cleared the
					// flag since the first check.
					if (keepReceiving) {
						ShowNotification();
					}
					// Recording the latest part in baseFile lets the received message report
					// progress to the sender.
					baseFile.Part = myFile.Part;
					SendReceived();
					if (myFile.Part == myFile.Parts) {
						CloseStream();
					}
					// Completion is judged by total bytes, not by part numbers, so a multi-file
					// transfer finishes only after its last file.
					if (totalReceivedSize == totalSize) {
						MessageManager.Instance.AddReceivedFile(baseFile);
						ShowFinishedNotification();
					}
				}
			} catch (Exception e) {
				MyLog.E(className, "ReceivedData", e);
				OnError();
			}
		}

		/// <summary>
		/// Safe to call repeatedly: the null check and the reset to null make later calls do
		/// nothing, and close errors are ignored.
		/// </summary>
		private void CloseStream() {
			try {
				if (outputStream != null) {
					outputStream.Flush();
					outputStream.Close();
					outputStream.Dispose();
					outputStream = null;
				}
			} catch(Exception) {
			}
		}

		/// <summary>
		/// An acknowledgement is sent only when the moment derived from the previous one and
		/// FileSender.maxSendWait less 10000 is not after now, so acks are spaced out rather than
		/// sent for every chunk.
		/// </summary>
		private void SendReceived() {
			DateTime dt2 = DateUtils.GetDateTime(lastSendReceivedDate, FileSender.maxSendWait-10000);
			if (!DateUtils.IsBigger(dt2, DateTime.Now)) {
				lastSendReceivedDate = DateTime.Now;
				FileReceivedXML fileReceivedXML = new FileReceivedXML(baseFile, baseFile.DeviceId);
				Utils.SendMessage(fileReceivedXML.Get(), baseFile.ReceiverIp);
			}
		}
		
		/// <summary>
		/// The target is basePath plus the chunk's relative Path plus its FileName, with forward
		/// slashes turned into backslashes.
		/// </summary>
		private void SetSaveFile(MyFile myFile) {
			string dir = myFile.Path.Replace("/", "\\");
			string myStoreDir = basePath + "\\" + dir;
			string myStoreFile = myStoreDir + "\\" + myFile.FileName;
			// Both the folder and the file are checked, so a Path or FileName containing ".."
			// segments that resolve outside rootPath throws and the transfer fails.
			if (!IsInsideRoot(myStoreDir) || !IsInsideRoot(myStoreFile)) {
				throw new UnauthorizedAccessException("Target path is outside the receive folder");
			}
			Directory.CreateDirectory(myStoreDir);
			FileInfo fileInfo = new FileInfo(myStoreFile);
			// Any existing file at the target is deleted first so the new content is not written
			// over leftover longer data.
			fileInfo.Delete();
			outputStream = fileInfo.OpenWrite();
		}

		/// <summary>
		/// Both paths are normalized with Path.GetFullPath; the trailing separator makes a root of
		/// C:\Recv reject C:\Recv2\x, which a plain prefix test would accept.
		/// </summary>
		private bool IsInsideRoot(string target) {
			string rootFull = Path.GetFullPath((rootPath ?? "") + "\\");
			if (!rootFull.EndsWith("\\")) {
				rootFull = rootFull + "\\";
			}
			string targetFull = Path.GetFullPath(target);
			return targetFull.StartsWith(rootFull, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Reached from completion, error, cancel, reject and timeout; repeated calls only repeat
		/// harmless steps, since removing a missing key and closing a null stream do nothing.
		/// </summary>
		private void Finished() {
			keepReceiving = false;
			stayInLoop = false;
			// Manager locks are re-entrant for the same thread, so this works even when reached
			// from ReceivedData while the lock is held.
			FileReceiverManager.Instance.Remove(baseFile.FileId);
			CloseStream();
		}

		public void OnError() {
			ShowOnErrorNotification();
		}

		/// <summary>
		/// Input is the window's action code; while receiving, closing the window or pressing the
		/// first button rejects the transfer, and afterwards the first button opens the received
		/// file, or the folder for a directory.
		/// </summary>
		public object Callback(object input) {
			if ((int)input == MyProgressBarBox.CLOSE_WINDOW) {
				if (keepReceiving) {
					FileReceiverManager.Instance.Reject(baseFile.FileId);
				}
			} else if ((int)input == MyProgressBarBox.BUTTON_1) {
				if (keepReceiving) {
					try {
						myProgressBarBox.Close();
					} catch (Exception) {
					}
					FileReceiverManager.Instance.Reject(baseFile.FileId);
				} else {
					if (!string.IsNullOrWhiteSpace(baseFile.FileName)) {
						FileUtils.OpenFile(basePath + "\\" + baseFile.FileName);
						try {
							myProgressBarBox.Close();
						} catch (Exception) {
						}
					} else {
						FileUtils.OpenFile(basePath);
						try {
							myProgressBarBox.Close();
						} catch (Exception) {
						}
					}
				}
			} else if ((int)input == MyProgressBarBox.BUTTON_2) {
				try {
					myProgressBarBox.Close();
				} catch (Exception) {
				}
			} else if ((int)input == MyProgressBarBox.BUTTON_3) {
				FileUtils.OpenFile(basePath);
				try {
					myProgressBarBox.Close();
				} catch (Exception) {
				}
			}
			return null;
		}
		
		/// <summary>
		/// In auto mode it retries Accept every 100 ms until the manager finds this receiver, since
		/// the constructor starts this thread before Request has stored it.
		/// </summary>
		public void Run() {
			if (DeviceManager.Instance.IsAutoFileIn(baseFile.DeviceId)) {
				while(!FileReceiverManager.Instance.Accept(baseFile.FileId)) {
					try {
						Thread.Sleep(100);
					} catch (Exception) {
					}
				}
			}
			
			lastReceiveDate = DateTime.Now;
			while (stayInLoop) {
				try {
					Thread.Sleep(receiveSleep);
					// stayInLoop is rechecked after the sleep so a transfer finished meanwhile
					// does not also get a timeout message.
					if (stayInLoop && !DateUtils.IsBigger(DateUtils.GetDateTime(lastReceiveDate, maxReceiveWait), DateTime.Now)) {
						string myTitle = MyResources.GetString("receiving_file_timeout_title");
						string myText = null;
						if (string.IsNullOrWhiteSpace(baseFile.FileName)) {
							myText = MyResources.GetString("receiving_dir_timeout_text");
							myText = myText.Replace("$2", baseFile.Path);
						} else {
							myText = MyResources.GetString("receiving_file_timeout_text");
							myText = myText.Replace("$2", baseFile.FileName);
						}
						myText = myText.Replace("$1", baseFile.DeviceName);
						string myTextToUse = myText;
						// Finished runs before the notification is queued, so late chunks are
						// dropped and the receiver is already removed when the user sees it.
						Finished();
						PageBroker.Instance.GetApplication().Dispatcher.BeginInvoke(DispatcherPriority.Background, (Action)(() => {
							Utils.ShowFileNotification(myProgressBarBox, myTitle, myTextToUse, false, true, -1, -1, null, string.IsNullOrWhiteSpace(baseFile.FileName), true);
						}));
						return;
					}
				} catch (Exception e) {
					// Errors inside an iteration are only logged, and the loop keeps running while
					// stayInLoop is true.
					MyLog.E(className, "Run", e);
				}
			}
		}
		
	}

	/// <summary>
	/// Process-wide registry of active receivers keyed by FileId; every public method takes the
	/// same lock, so events for one transfer are handled one at a time.
	/// </summary>
	public class FileReceiverManager {

		readonly private string className = typeof(FileReceiverManager).Name;

		private static readonly FileReceiverManager instance = new FileReceiverManager();
		public static FileReceiverManager Instance { get { return instance; } }
		
		private FileReceiverManager() {
		}

		private object synchronizeReceivers = new object();
		private Dictionary<string, FileReceiver> receivers = new Dictionary<string, FileReceiver>();
		
		/// <summary>
		/// Authorized devices are always admitted; any other device is admitted only when
		/// FilesFromAll is on and it is not banned, and refused requests are silently dropped.
		/// </summary>
		public void Request(MyFile myFile) {
			lock (synchronizeReceivers) {
				bool isAuthorized = DeviceManager.Instance.IsAuthorized(myFile.DeviceId);
				if (SettingManager.Instance.Get().FilesFromAll || isAuthorized) {
					if (isAuthorized || !DeviceManager.Instance.IsBanned(myFile.DeviceId)) {
						FileReceiver fileReceiver = new FileReceiver(myFile);
						// A repeated FileId replaces the earlier receiver in the map.
						receivers[myFile.FileId] = fileReceiver;
					}
				}
			}
		}

		/// <summary>
		/// Returns true when the id is registered even if SendAccept throws, because Run's loop
		/// only needs to know the receiver exists.
		/// </summary>
		public bool Accept(string fileId) {
			lock (synchronizeReceivers) {
				bool found = false;
				try {
					FileReceiver fileReceiver;
					if (receivers.TryGetValue(fileId, out fileReceiver)) {
						found = true;
						fileReceiver.SendAccept();
					}
				} catch (Exception e) {
					MyLog.E(className, "Accept", e);
				}
				return found;
			}
		}
		
		public void Reject(string fileId) {
			lock (synchronizeReceivers) {
				try {
					FileReceiver fileReceiver;
					if (receivers.TryGetValue(fileId, out fileReceiver)) {
						fileReceiver.SendReject();
					}
				} catch (Exception e) {
					MyLog.E(className, "Reject", e);
				}
			}
		}

		/// <summary>
		/// Events for unknown ids, such as ones already finished, are ignored here and in the
		/// methods below.
		/// </summary>
		public void Canceled(MyFile myFile) {
			lock (synchronizeReceivers) {
				FileReceiver fileReceiver;
				if (receivers.TryGetValue(myFile.FileId, out fileReceiver)) {
					fileReceiver.Canceled();
				}
			}
		}
		
		public void ReceivedData(MyFile myFile) {
			lock (synchronizeReceivers) {
				FileReceiver fileReceiver;
				if (receivers.TryGetValue(myFile.FileId, out fileReceiver)) {
					fileReceiver.ReceivedData(myFile);
				}
			}
		}

		public void OnError(string fileId) {
			lock (synchronizeReceivers) {
				FileReceiver fileReceiver;
				if (receivers.TryGetValue(fileId, out fileReceiver)) {
					fileReceiver.OnError();
				}
			}
		}
		
		public void Remove(string fileId) {
			lock (synchronizeReceivers) {
				receivers.Remove(fileId);
			}
		}
		
	}

}
