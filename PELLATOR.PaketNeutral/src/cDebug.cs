using System;
using System.Collections;

 /// <summary>
 /// Collects exceptions and messages. The counters change together with the lists because items can
 /// only be added, never removed.
 /// </summary>
 public class cDebug
 {
		/// Sammlungsobjekt vom Typ System.Exception
		private ArrayList exceptions;

        /// Sammlungsobjekt vom Typ String
		private ArrayList messages;

        /// Anzahl in Collection enthaltener Exceptions
		private int exceptionCount;
		
		/// Anzahl in Collection enthaltener Messages
		private int messageCount;
		
		/// <summary>
		/// Klassenkonstruktor
		/// </summary>
		public cDebug()
		{
			exceptions = new ArrayList();
			messages = new ArrayList();
			exceptionCount = 0;
			messageCount = 0;
		}
		
		#region "Eigenschaften"
		
		/// <summary>
		/// Anzahl der in der ExceptionCollection enthaltenen Exceptions
		/// </summary>
		public int AnzahlExceptions
		{
			get
			{
				return (exceptionCount);
			}
		}
		
		/// <summary>
		/// Anzahl der in der MessageCollection enthaltenen Meldungen
		/// </summary>
		public int AnzahlMeldungen
		{
			get
			{
				return (messageCount);
			}
		}

        /// <summary>
        /// Liste der exceptions im Collectionobjekt exceptions mit der
        /// gesuchten ExceptionType.
        /// </summary>
        public ArrayList this[Type exceptionType]
        {
            get
            {
                ArrayList retList = new ArrayList();
                for ( Int32 i = 0; i < exceptions.Count; i++ )
                {
                    // Matches the exact type only; subclasses of exceptionType are not included.
                    if ( exceptions[ i ].GetType().Equals( exceptionType ) )
                        retList.Add( exceptions[ i ] );
                }
                return retList;
            }
        }
		
		/// <summary>
		/// Indexer lädt Item vom Typ System.String aus Sammlung heraus
		/// </summary>
		public string this[int index]
		{
			get
			{
				// wurde ein gültiger Index angegeben?
				if (index < 0 || index >= messages.Count)
				{
					// nein - Laufzeitausnahme melden
					throw new ArgumentOutOfRangeException("Der angegebene Index ist außerhalb des zulässigen Bereiches!" + "\n" + "Es sind derzeit " + messageCount + " Meldungen vorhanden." + "\n");
				}
				else
				{
					// Ja - Element zurückgeben
					return (string) messages[index];
				}
			}
		}
 		#endregion
		#region "Methoden"
		
		/// <summary>
		/// Fügt Exception-Variablen zu Collection exceptions hinzu
		/// </summary>
        public int AddException( Exception exception )
		{
			int result = -1;
			// Null entries are ignored and -1 is returned. Otherwise the result is the new item's
			// index.
			if ((exception != null))
			{
				result = exceptions.Add(exception);
				exceptionCount = exceptionCount + 1;
			}
			return result;
		}
		
		/// <summary>
		/// Fügt String zu Collection messages hinzu
		/// </summary>
        public int AddMessage(string message)
		{
			int result = -1;
			if ((message != null))
			{
				result = messages.Add(message);
				messageCount = messageCount + 1;
			}
			return result;
		}

        public ArrayList FindException( Type exceptionType )
        {
            ArrayList found = new ArrayList();
            // A null type gives an empty list instead of throwing.
            if ( exceptionType != null )
            {
                for ( Int32 i = 0; i < exceptions.Count; i++ )
                {
                    if ( exceptions[ i ].GetType().Equals( exceptionType ) )
                        found.Add( exceptions[ i ] );
                }
            }
            return found;
        }

		/// <summary>
		/// Erstellt Liste mit Meldungen, welche messagePart enthalten
		/// </summary>
        public ArrayList FindMessage(string messagePart)
		{
			ArrayList found = new ArrayList();
			string Text = "";
			for (int i = 0; i < messages.Count; i++)
			{
				Text = (string) messages[i];
				// Throws if messagePart is null, unless there are no messages at all.
				if (Text.Contains(messagePart))
				{
					found.Add(messages[i]);
				}
			}
			return found;
		}

        public Exception[] GetAllExceptions()
        {
            // The array has the size of the counter, which always matches the list because items
            // are only ever added.
            Exception[] myRetval = new Exception[ exceptionCount ];
            for ( Int32 p = 0; p < exceptions.Count; p++ )
            {
                myRetval[ p ] = (Exception)exceptions[ p ];
            }
            return myRetval;
        }

        /// Erstellt Kopie der Sammlung mit Meldungen
        public string[] GetAllMessages()
        {
            string[] myRetval = new string[ messageCount ];
            for ( Int32 p = 0; p < messages.Count; p++ )
            {
                myRetval[ p ] = (String)messages[ p ];
            }
            return myRetval;
        }
		
		#endregion
		

	}
