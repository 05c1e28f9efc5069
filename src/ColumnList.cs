/*
 * Nine public integer lists, numbered 1 to 9 and empty on creation; the component has no behaviour
 * of its own, so its data lives only in these fields.
 */
using System.Collections.Generic;
using UnityEngine;

public class ColumnList : MonoBehaviour
{
    public List<int> ColumnList1 = new List<int>();
    public List<int> ColumnList2 = new List<int>();
    public List<int> ColumnList3 = new List<int>();
    public List<int> ColumnList4 = new List<int>();
    public List<int> ColumnList5 = new List<int>();
    public List<int> ColumnList6 = new List<int>();
    public List<int> ColumnList7 = new List<int>();
    public List<int> ColumnList8 = new List<int>();
    public List<int> ColumnList9 = new List<int>();
}
