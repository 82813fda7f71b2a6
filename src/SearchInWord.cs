using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word ;

namespace Myanmar3FontConvertionAddin
{
    class SearchInWord
    {
        /// <summary>
        /// True only while the selection holds a match just found by findNext. replace consumes it
        /// and sets it back to false.
        /// </summary>
        static private bool foundNext = false;

        static public void findNext(Microsoft.Office.Interop.Word.Application wordApp, string findTxt)
        {
            foundNext = false;                      
            int curLoc = -1;

            //Get opened document text            
            string docText = wordApp.ActiveDocument.Content.Text;

            //Get current cursor position
            int curCursorLoc = wordApp.Selection.End; //need for searching

            //To Search
            curLoc = Searching.Search(docText, findTxt, curCursorLoc);

            // Indices into Content.Text are used directly as Word character positions in SetRange.
            if (curLoc > -1)
            {
                object wdLine = Microsoft.Office.Interop.Word.WdUnits.wdLine;
                object wdMove =  System.Reflection.Missing.Value;

                wordApp.Selection.SetRange(curLoc, curLoc + findTxt.Length);
                // HomeKey moves the insertion point to the start of the match's line and collapses
                // the selection, so the range is set again afterwards.
                wordApp.Selection.HomeKey(ref wdLine, ref wdMove); //Jump to the start of the line
                wordApp.Selection.SetRange(curLoc, curLoc + findTxt.Length);
                wordApp.Selection.Select();
                foundNext = true;
            }
            else
            {
                MessageBox.Show("Reach End Of Document!");
            }           
        }

        static public void replace(Microsoft.Office.Interop.Word.Application wordApp, string findTxt, string replaceTxt)
        {
            bool searchedAlready = false;

            // Runs findNext at most once. A pending match is replaced without searching again.
            // Otherwise the call only finds and selects, and a second call replaces.
            while (true)
            {
                if (foundNext)
                {
                    wordApp.Selection.Text = replaceTxt;
                    foundNext = false;
                    break;
                }

                if (searchedAlready)
                {
                    break;
                }
                
                findNext(wordApp, findTxt);
                searchedAlready = true;
            }
        }

        static public void replaceAll(Microsoft.Office.Interop.Word.Application wordApp, string findTxt, string replaceTxt)
        {
            //Go to the document beginning
            object wdMove = Microsoft.Office.Interop.Word.WdMovementType.wdMove;
            // wdStory with wdMove puts the insertion point at the start of the document, without a
            // selection.
            object wdStory = Microsoft.Office.Interop.Word.WdUnits.wdStory;
            // A match still pending from Find Next is found again from the start, not replaced there.
            foundNext = false;
            wordApp.Selection.HomeKey(ref wdStory, ref wdMove);

            // Each replace leaves foundNext false, so the next match is found before replacing it.
            findNext(wordApp, findTxt);
            while (foundNext)
            {
                replace(wordApp, findTxt, replaceTxt);
                findNext(wordApp, findTxt);
            }

            // Leaves the insertion point back at the start of the document.
            wordApp.Selection.HomeKey(ref wdStory, ref wdMove);
        }       
    }
}
