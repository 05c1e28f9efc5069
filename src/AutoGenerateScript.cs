/*
 * Draws cell positions for one of three tickets into GameManager's list when that list is empty,
 * has the matching creator assign them, and then posts a purchase form. SaveTicket is a coroutine,
 * so the claiming id it stores is set only once the request completes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AutoGenerateScript : MonoBehaviour
{
    string purchase_url = "http://tambola-server.example/admin/ticket/purchase_ticket";

    // The DataGetters call these on every ball from over 18, so a ticket whose cells are drawn is left alone.
    public void ticketsaver()
    {
        if (GameManager.AutoGenerateAllNumbers.Count > 0)
        {
            return;
        }
        AutoGenerateRandomScript.randomcells();
        AutoGenerateCreateTicket.assigner();
        StartCoroutine(SaveTicket(1, GameManager.AutoGenerateAllNumbers, GameManager.noofstartingover));
    }

    public void ticketsaver2()
    {
        if (GameManager.AutoGenerateAllNumbers2.Count > 0)
        {
            return;
        }
        AutoGenerateRandomScript2.randomcells();
        AutoGenerateCreateTicket2.assigner();
        StartCoroutine(SaveTicket(2, GameManager.AutoGenerateAllNumbers2, GameManager.noofstartingover2));
    }

    public void ticketsaver3()
    {
        if (GameManager.AutoGenerateAllNumbers3.Count > 0)
        {
            return;
        }
        // Ticket 3 has no layouts of its own: draw one onto ticket 2's list and move it over.
        int before = GameManager.AutoGenerateAllNumbers2.Count;
        // Example: ticket 2's list holds 12 cells and randomcells appends 12 more, so before is 12
        // and drawn is 12. Those last 12 move to ticket 3, and ticket 2's list is back to 12. This
        // relies on randomcells appending at the end.
        AutoGenerateRandomScript2.randomcells();
        int drawn = GameManager.AutoGenerateAllNumbers2.Count - before;
        GameManager.AutoGenerateAllNumbers3.AddRange(GameManager.AutoGenerateAllNumbers2.GetRange(before, drawn));
        GameManager.AutoGenerateAllNumbers2.RemoveRange(before, drawn);
        AutoGenerateCreateTicket3.assigner();
        StartCoroutine(SaveTicket(3, GameManager.AutoGenerateAllNumbers3, GameManager.noofstartingover3));
    }

    // Same request as StartingScene.RefundAmount; the reply is the new ticket's id.
    IEnumerator SaveTicket(int ticket, List<int> cells, int startingover)
    {
        string ticketcost;
        if (GameManager.goldorcoins == "gold")
        {
            // Any cell count other than 12 is priced at the 15-cell rate.
            ticketcost = (GameManager.noofcellsliveai == 12 ? GameManager.costrs12aigold : GameManager.costrs15aigold).ToString();
        }
        else
        {
            ticketcost = (GameManager.noofcellsliveai == 12 ? GameManager.costrs12ai : GameManager.costrs15ai).ToString();
        }

        WWWForm form = new WWWForm();
        form.AddField("username", GameManager.username);
        form.AddField("matchid", GameManager.MatchID);
        form.AddField("matchname", GameManager.MatchName);
        form.AddField("purchasetype", GameManager.goldorcoins);
        form.AddField("tickettype", GameManager.noofcellsliveai.ToString());
        form.AddField("ticketcost", ticketcost);
        form.AddField("gamemode", GameManager.aimode ? "ai" : "live");
        form.AddField("startingover", startingover.ToString());
        form.AddField("battingteam", "a");
        // The cells are joined with '@', so [4, 17, 30] is sent as "4@17@30".
        form.AddField("positionlist", string.Join("@", cells));

        WWW download1 = new WWW(purchase_url, form);
        yield return download1;
        Debug.Log(download1.text);

        // The whole trimmed reply body is taken as the id, without any check.
        string ticketid = download1.text.Trim();
        // Any ticket number other than 1 or 2 is stored as ticket 3's id.
        if (ticket == 1)
        {
            GameManager.claimingticketid = ticketid;
        }
        else if (ticket == 2)
        {
            GameManager.claimingticketid2 = ticketid;
        }
        else
        {
            GameManager.claimingticketid3 = ticketid;
        }
    }
}
