/*
 * Holds a list of per-subject error-note entries with id, name, title and count; the list starts
 * null.
 */
using System.Collections.Generic;

namespace DorlaTo.Model.ViewModel
{
    public class ErrorNoteInfoViewModel
    {
        public List<ErrorNoteSubjectInfoViewModel> subjects;
    }

    public class ErrorNoteSubjectInfoViewModel
    {
        public string id;
        public string name;
        public string title;
        public int errorCount;
    }
}
