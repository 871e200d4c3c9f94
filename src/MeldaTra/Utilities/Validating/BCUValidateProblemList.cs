/*
 * Holds validation problems in a BindingList so bound views see additions and removals, with at
 * most one entry per key. Add keeps the first entry for a key and ignores later ones. AddFormat
 * runs the text through String.Format before adding. Remove deletes the entry with the given key
 * and does nothing when none exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace MeldaTra.Utilities.Validating
{
    public class BCUValidateProblem
    {
        public string Key { get; set; }
        public string Domain { get; set; }
        public string ProblemText { get; set; }
    }

    public class BCUValidateProblemList : BindingList<BCUValidateProblem>
    {
        public void Add(string key, string domain, string problemText)
        {
            BCUValidateProblem problem = this.FirstOrDefault<BCUValidateProblem>(p => p.Key == key);
            if (problem == null)
            {
                problem = new BCUValidateProblem();
                base.Add(problem);
            }
            else
                return;

            problem.Key = key;
            problem.ProblemText = problemText;
            problem.Domain = domain;
        }

        /// <summary>
        /// Braces in problemText are format placeholders, so literal braces must be doubled.
        /// </summary>
        public void AddFormat(string key, string domain, string problemText, params object[] args)
        {
            Add(key, domain, String.Format(problemText, args));
        }

        public void Remove(string key)
        {
            BCUValidateProblem problem = this.FirstOrDefault<BCUValidateProblem>(p => p.Key == key);

            if (problem != null)
                base.Remove(problem);
        }
    }
}
