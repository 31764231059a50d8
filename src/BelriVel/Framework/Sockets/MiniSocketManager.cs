using System;
using System.Text;
using System.Net;
using System.Net.Sockets;

namespace BelriVel.Framework.Sockets
{
	/// <summary>
	/// Classe che gestisce lo scambio di messaggi tramite socket
	/// </summary>
	public class MiniSocketManager:IDisposable
	{
		/// <summary>
		/// Numero minimo di porta ammesso
		/// </summary>
		public const int MinPortNumberAllowed = 4502;

		/// <summary>
		/// Numero massimo di porta ammesso
		/// </summary>
		public const int MaxPortNumberAllowed = 4532;
		#region Dispose Methods and Properties
		private bool disposed;

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Protected implementation of Dispose pattern.
		/// Rilascia il socket.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing) 
		{
			if (!this.disposed) 
			{
				if (disposing) 
				{
					// disposing all managed resources
					if (this.Manager != null)
					{
						this.Manager.Dispose();
					}
				}
			}
			disposed = true;         
		}
		#endregion

		#region Socket Properties
		/// <summary>
		/// Proprietà Port
		/// </summary>
		private int Port
		{
			get;
			set;
		}

		/// <summary>
		/// Proprietà HostName
		/// </summary>
		private string HostName
		{
			get;
			set;
		}

		private Socket Manager
		{
			get;
			set;
		}

		private DnsEndPoint HostEntry
		{
			get;
			set;
		}
		#endregion

		/// <summary>
		/// Inizializza la porta dello scambio dati
		/// </summary>
		/// <param name="port"></param>
		/// <param name="hostName"></param>
		public MiniSocketManager(int port,string hostName)
		{
			this.Port = port;
			this.HostName = hostName;
			this.HostEntry = new DnsEndPoint(HostName, Port);
			this.Manager = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
		}

		/// <summary>
		/// Inizializza la porta dello scambio dati
		/// </summary>
		/// <param name="port"></param>
		public MiniSocketManager(int port)
		{
			this.Port = port;
			this.HostName = "localhost";
			this.HostEntry = new DnsEndPoint(HostName, Port);
			this.Manager = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
		}

		/// <summary>
		/// Chiude la connessione della porta corrente
		/// </summary>
		public void Close()
		{
			if (this.Manager != null)
			{
				this.Manager.Close();
			}
		}

		/// <summary>
		/// Mette in ascolto la porta passata dal costruttore
		/// </summary>
		public void StartListener()
		{
			this.Manager.Bind(new IPEndPoint(Array.Find(Dns.GetHostAddresses(HostName), a => a.AddressFamily == AddressFamily.InterNetwork), Port));
			this.Manager.Listen((int)SocketOptionName.MaxConnections);
			SocketAsyncEventArgs latestAccept = new SocketAsyncEventArgs();
			latestAccept.Completed += new EventHandler<SocketAsyncEventArgs>(this.SocketEventArgCompleted);
			if (!this.Manager.AcceptAsync(latestAccept))
			{
				this.ProcessAccept(latestAccept);
			}
		}

		/// <summary>
		/// Riceve il messaggio di ogni connessione accettata
		/// e torna in ascolto
		/// </summary>
		/// <param name="e"></param>
		private void ProcessAccept(SocketAsyncEventArgs e)
		{
			// the accept fails when the listening socket is closed: the listener stops
			if (e.SocketError == SocketError.Success)
			{
				SocketAsyncEventArgs latestReceive = new SocketAsyncEventArgs();
				latestReceive.UserToken = e.AcceptSocket;
				latestReceive.SetBuffer(new byte[e.AcceptSocket.ReceiveBufferSize], 0, e.AcceptSocket.ReceiveBufferSize);
				latestReceive.Completed += new EventHandler<SocketAsyncEventArgs>(this.SocketEventArgCompleted);
				if (!e.AcceptSocket.ReceiveAsync(latestReceive))
				{
					this.ProcessReceive(latestReceive);
				}
				e.AcceptSocket = null;
				if (!this.Manager.AcceptAsync(e))
				{
					this.ProcessAccept(e);
				}
			}
		}

		/// <summary>
		/// Connette il socket alla porta passata dal costruttore
		/// </summary>
		public void Connect()
		{
			SocketAsyncEventArgs latestConnect = new SocketAsyncEventArgs();
			latestConnect.RemoteEndPoint = HostEntry;
			latestConnect.Completed += new EventHandler<SocketAsyncEventArgs>(this.SocketEventArgCompleted);
			latestConnect.UserToken = this.Manager;
			this.Manager.ConnectAsync(latestConnect);
		}

		/// <summary>
		/// Connette il socket alla porta passata dal costruttore
		/// </summary>
		public void Connect(string hostName)
		{
			SocketAsyncEventArgs latestConnect = new SocketAsyncEventArgs();
			latestConnect.RemoteEndPoint = new DnsEndPoint(hostName, Port);
			latestConnect.UserToken = this.Manager;
			latestConnect.Completed += new EventHandler<SocketAsyncEventArgs>(this.SocketEventArgCompleted);
			this.Manager.ConnectAsync(latestConnect);
		}

		/// <summary>
		/// Processa tutti gli eventi che possono
		/// accadere
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SocketEventArgCompleted(object sender, SocketAsyncEventArgs e)
		{
			// Determine which type of operation just completed and call the associated handler.
			switch (e.LastOperation)
			{
				case SocketAsyncOperation.Accept:
					this.ProcessAccept(e);
					break;
				case SocketAsyncOperation.Connect:
					this.ProcessConnect(e);
					break;
				case SocketAsyncOperation.Receive:
					this.ProcessReceive(e);
					break;
				case SocketAsyncOperation.Send:
					this.ProcessSend(e);
					break;
				default:
					throw new Exception("Invalid operation completed");
			}
		}

		/// <summary>
		/// Processa gli eventi di rispsota a seguito di 
		/// messaggio di connessione
		/// </summary>
		/// <param name="e"></param>
		private void ProcessConnect(SocketAsyncEventArgs e)
		{
			// Check for a successful connection
			if (e.SocketError == SocketError.Success)
			{
				// Connection successful..
				this.OnConnected(e);

			}
			else
			{
				// the error is reported to subscribers through e.SocketError
				this.OnConnected(e);
			}
		}
		
		#region Connected Event Properties
		public event EventHandler<SocketAsyncEventArgs> Connected;
		protected virtual void OnConnected(SocketAsyncEventArgs e)
		{
			if (Connected != null)
			{
				Connected(this, e);
			}
		}
		#endregion

		/// <summary>
		/// Processa gli eventi di aspetto di ricezione il socket
		/// si è connesso
		/// </summary>
		/// <param name="e"></param>
		private void ProcessReceive(SocketAsyncEventArgs e)
		{
			if (e.SocketError == SocketError.Success)
			{
				// Receive successful..
				this.OnReceived(e);

			}
			else
			{
				// the error is reported to subscribers through e.SocketError
				this.OnReceived(e);
			}
		}

		#region Received Event Properties
		public event EventHandler<SocketAsyncEventArgs> Received;
		protected virtual void OnReceived(SocketAsyncEventArgs e)
		{
			if (Received != null)
			{
				Received(this, e);
			}
		}
		#endregion

		private void ProcessSend(SocketAsyncEventArgs e)
		{
			if (e.SocketError == SocketError.Success)
			{
				// Send successful..
				this.OnSent(e);

			}
			else
			{
				throw new SocketException((int)e.SocketError);
			}
		}

		#region Sent Event Properties
		public event EventHandler<SocketAsyncEventArgs> Sent;
		protected virtual void OnSent(SocketAsyncEventArgs e)
		{
			if (Sent != null)
			{
				Sent(this, e);
			}
		}
		#endregion


		/// <summary>
		/// Restituisce il messaggio del risultato passato dal SocketAsyncEventArgs
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
		public string GetMessageFromSocketAsyncEventArgs(SocketAsyncEventArgs e)
		{
			return Encoding.UTF8.GetString(e.Buffer, e.Offset, e.BytesTransferred);
		}

		/// <summary>
		/// Invia il messaggio alle eventuali porte di ascolto ai cugini
		/// </summary>
		/// <param name="message"></param>
		/// <returns></returns>
		public bool SendMessage(string message, SocketAsyncEventArgs e)
		{
			byte[] buffer = Encoding.UTF8.GetBytes(message);
			e.SetBuffer(buffer, 0, buffer.Length);
			Socket latestSocket = ((Socket)e.UserToken);
			bool IsPendingOperation = latestSocket.SendAsync(e);
			if (!IsPendingOperation)
			{
				this.ProcessSend(e);
			}
			return IsPendingOperation;
		}

		/// <summary>
		/// Invia il messaggio alle eventuali porte di ascolto ai cugini
		/// </summary>
		/// <param name="message"></param>
		/// <returns></returns>
		public bool SendMessage(string message)
		{
			byte[] buffer = Encoding.UTF8.GetBytes(message);
			SocketAsyncEventArgs latestConnect = new SocketAsyncEventArgs();
			latestConnect.RemoteEndPoint = HostEntry;
			latestConnect.UserToken = this.Manager;
			latestConnect.Completed += new EventHandler<SocketAsyncEventArgs>(this.SocketEventArgCompleted);
			latestConnect.SetBuffer(buffer, 0, buffer.Length);
			bool IsPendingOperation = this.Manager.SendAsync(latestConnect);
			if (!IsPendingOperation)
			{
				this.ProcessSend(latestConnect);
			}
			return IsPendingOperation;
		}

		public void SendShutDown(SocketAsyncEventArgs e)
		{
			Socket latestSocket = ((Socket)e.UserToken);
			latestSocket.Shutdown(SocketShutdown.Send);
			latestSocket.Close();
		}

		public void SendShutDown()
		{
			Manager.Shutdown(SocketShutdown.Send);
			Manager.Close();
		}
	}
}
