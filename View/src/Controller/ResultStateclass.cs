/*
 * Carries an operation's outcome: a single ResultState, a list and a name-keyed dictionary of
 * further states, and an error text.
 */
using System.Collections.Generic;

namespace Controller
{
    public   class ResultStateclass:IResultState
    {

        public Enums.ResultState ResultState { get; set; }

        public List<Enums.ResultState> ListResultState { get; set; }

        public Dictionary<string, Enums.ResultState> ResultDictionary { get; set; }

        public string MessageError { get; set; }

        /// <summary>
        /// Both collections start empty, so callers can add to them without null checks;
        /// MessageError stays null until it is set.
        /// </summary>
        public ResultStateclass()
        {
            ListResultState = new List<Enums.ResultState>();
            ResultDictionary=new Dictionary<string, Enums.ResultState>();
        }
    }
}
