/*
 * Plain data record describing a document with text details, plus creation and last-update times.
 */
using System;

namespace App.Documents
{
    public class Document
    {
        public string Title;

        public string Summary;

        public string Author;

        public string Location;

        public string Reference;

        public DateTime CreatedAt;

        public DateTime UpdatedAt;
    }
}
