/*
 * Declares two nested data classes made only of public settable string properties, with no logic;
 * one carries several email fields, the other one identifier.
 */
using System;

namespace EmailDetailsUntility
{
   public class EmailDetailsHolder
    {
        /// <summary>
        /// Each property stays null until a caller sets it.
        /// </summary>
        public class TopEmailDetails
        {
            public String id { get; set; }
            public String Receive { get; set; }
            public String Sender { get; set; }
            public String TitleEmail { get; set; }
            public String Machinekey { get; set; }
            
        }
        public class TitleDetails
        {
            public String _id { get; set; }
        }
        }
    }
