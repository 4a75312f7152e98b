/*
 * A single Show method receives the MessageSummaryVO to display.
 */
using UnityEngine;
using GKClient;

public interface IMessageContentTemplate
{
    void Show(MessageSummaryVO message);
}
