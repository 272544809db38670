namespace Ixvera.IFace.Ticketsettingsi
{
    /// <summary>
    /// Type of media, e.g. plain, banner, overhead.
    /// </summary>
    public enum MediaType
    {
        /// <summary> Printing is to take place on plain sheets.
        /// </summary>
        Plain,
        /// <summary> Printing is to take place on overhead transparency.
        /// </summary>
        Overhead,
        /// <summary> Printing is to take place on insert sheets.
        /// </summary>
        InsertSheet,
        /// <summary> Printing is to take place with tab foils embedded at the END of each chapter.
        /// </summary>
        TabUnprinted,
        /// <summary> Printing is to take place on sheet oriented.
        /// </summary>
        SheetOriented,
        /// <summary> Printing is to take place on unknown special type.
        /// </summary>
        Special1,
        /// <summary> Printing is to take place on unknown special type.
        /// </summary>
        Special2,
        /// <summary> Printing is to take place on unknown special type.
        /// </summary>
        Special3,
        /// <summary> Printing is to take place on a user-defined type.
        /// </summary>
        MyPaper,
        /// <summary> Printing is to take place with tab foils embedded at the START of each chapter.
        /// </summary>
        TabInsert,
        /// <summary> Printing is to take place on printed tab foils attached to different sets of documents.
        /// </summary>
        TabPrinted,
        /// <summary> Printing is to take place on insert sheets that need to be processed.
        /// </summary>
        ProcessInsertSheet,
        /// <summary> Printing is to take place on insert printed tabs that need to be processed.
        /// </summary>
        ProcessTabInsert,
        /// <summary> Printing is to take place on tabfoils printed at the END of a chapter where one bundle represents inside the chapter content while and one bundle represetnts the tab foil.
        /// </summary>
        TabInclusive,
        /// <summary> Printing is to take place with insert tabs.
        /// </summary>
        TabInsertInclusive,
        /// <summary> Printing is to take place on banner media
        /// </summary>
        Banner,
    }

}
