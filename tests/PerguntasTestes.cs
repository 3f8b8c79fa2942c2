using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each test builds scene 0 through the example, as the start command does
public class PerguntasTestes
{
    readonly StringWriter saida = new StringWriter();

    public PerguntasTestes()
    {
        Console.SetOut(saida);
        PlayerPrefs.SetInt("Recorde", 0);
    }

    [Fact]
    public void InicioMostraORecordeSalvoESeuStatus()
    {
        PlayerPrefs.SetInt("Recorde", 7);
        Exemplo.CarregarCena(0);
        Assert.Equal("Recorde: 7", Exemplo.Jogo.HudRecord.text);
        Assert.Same(Exemplo.Jogo.StatusRecordOpt[1].sprite, Exemplo.Jogo.StatusRecord.sprite);
    }
}
