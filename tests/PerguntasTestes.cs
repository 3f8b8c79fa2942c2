/*
 * Runs Perguntas only through Exemplo, the way the console does, and checks the scene's texts,
 * colors, panels, the saved record and the printed sound and ad lines. Exemplo.Jogo, the console
 * and the PlayerPrefs file are static and shared across tests, so the constructor resets all
 * three. Responder reads the answer key to choose a right or a wrong letter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Each test builds scene 0 and clicks through the example, as the start command does
public class PerguntasTestes
{
    /// <summary>
    /// Collects what the audio and ad stubs print. Checking for "Acertou" therefore checks that the
    /// clip was played.
    /// </summary>
    readonly StringWriter saida = new StringWriter();

    /// <summary>
    /// Read through Exemplo each time, because a reload replaces the object.
    /// </summary>
    Perguntas Jogo => Exemplo.Jogo;

    public PerguntasTestes()
    {
        Console.SetOut(saida);
        // Reset before loading, so Start sees a record of 0.
        PlayerPrefs.SetInt("Recorde", 0);
        Exemplo.CarregarCena(0);
    }

    // Picks the right or a wrong letter once the key has settled, then confirms
    static void Responder(bool certa)
    {
        Exemplo.DoisQuadros();
        // Keys 1 to 4 map to a to d. A right pick takes chave - 1. A wrong pick takes chave % 4,
        // which is never the same index: key 3 gives right "c" and wrong "d", and key 4 gives
        // right "d" and wrong "a".
        int chave = Exemplo.Jogo.RespostaCorreta[Exemplo.Jogo.ControladorPerguntas];
        Exemplo.Clicar("abcd"[certa ? chave - 1 : chave % 4].ToString());
        Exemplo.Clicar("confirmar");
    }

    [Fact]
    public void InicioMostraORecordeSalvoESeuStatus()
    {
        PlayerPrefs.SetInt("Recorde", 7);
        Exemplo.CarregarCena(0);
        Assert.Equal("Recorde: 7", Jogo.HudRecord.text);
        // A record of 7 is expected to select badge 1.
        Assert.Same(Jogo.StatusRecordOpt[1].sprite, Jogo.StatusRecord.sprite);
    }

    [Fact]
    public void InicioEscolheOStatusPelaFaixaDoRecorde()
    {
        // 5 and 6 sit on either side of the first band edge, and 50 is expected to reach badge 9.
        foreach ((int recorde, int status) in new[] { (5, 0), (6, 1), (50, 9) })
        {
            PlayerPrefs.SetInt("Recorde", recorde);
            Exemplo.CarregarCena(0);
            Assert.Same(Jogo.StatusRecordOpt[status].sprite, Jogo.StatusRecord.sprite);
        }
    }

    [Fact]
    public void JogarEscondeOMenuEMostraAPergunta()
    {
        Exemplo.Clicar("jogar");
        Exemplo.DoisQuadros();
        int n = Jogo.ControladorPerguntas;
        Assert.False(Jogo.MenuPrincipal.activeSelf);
        Assert.InRange(n, 1, 50);
        Assert.Equal("Pergunta : " + Jogo.Pergunta[n], Jogo.HudPergunta.text);
        Assert.False(string.IsNullOrEmpty(Jogo.Pergunta[n]));
        Assert.Equal("A: " + Jogo.A[n], Jogo.AlternativaA.text);
        Assert.Equal("B: " + Jogo.B[n], Jogo.AlternativaB.text);
        Assert.Equal("C: " + Jogo.C[n], Jogo.AlternativaC.text);
        Assert.Equal("D: " + Jogo.D[n], Jogo.AlternativaD.text);
    }

    [Fact]
    public void EscolherDestacaAAlternativaELiberaConfirmar()
    {
        Exemplo.Clicar("jogar");
        Exemplo.Clicar("b");
        Assert.Equal("Você Selecionou a alternativa B", Jogo.AlternativaSelecionada.text);
        // Tuples check color and font size in one assert. The chosen letter grows to 18, and the
        // others keep the stub's 14.
        Assert.Equal((Color.green, 18), (Jogo.AlternativaB.color, Jogo.AlternativaB.fontSize));
        foreach (Text outra in new[] { Jogo.AlternativaA, Jogo.AlternativaC, Jogo.AlternativaD })
        {
            Assert.Equal((Color.black, 14), (outra.color, outra.fontSize));
        }
        Assert.True(Jogo.Confirmar.interactable);
    }

    [Fact]
    public void ConfirmarCertaSomaUmPonto()
    {
        Exemplo.Clicar("jogar");
        Responder(true);
        Assert.Equal(1, Jogo.ContadorPontos);
        Assert.Equal("Resposta Correta", Jogo.AlternativaSelecionada.text);
        Assert.True(Jogo.RespostaCerta.activeSelf);
        Assert.Contains("Acertou", saida.ToString());
    }

    [Fact]
    public void ConfirmarErradaSalvaORecordeEMostraOAnuncio()
    {
        Exemplo.Clicar("jogar");
        Responder(true);
        Exemplo.Clicar("proxima");
        // One right answer then one wrong, so the saved record rises from 0 to 1.
        Responder(false);
        Assert.Equal("Resposta Errada", Jogo.AlternativaSelecionada.text);
        Assert.True(Jogo.RespostaErrada.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("Recorde", 0));
        Assert.Contains("Errou", saida.ToString());
        Assert.Contains("anúncio", saida.ToString());
    }

    [Fact]
    public void CinquentaCertasSemRepetir()
    {
        HashSet<int> vistas = new HashSet<int>();
        Exemplo.Clicar("jogar");
        for (int i = 0; i < 50; i++)
        {
            vistas.Add(Jogo.ControladorPerguntas);
            Responder(true);
            Exemplo.Clicar("proxima");
        }
        // Fifty distinct indexes show that no question came back. The fiftieth "proxima" should
        // then open TodasPerguntasCertas.
        Assert.Equal(50, vistas.Count);
        Assert.True(Jogo.TodasPerguntasCertas.activeSelf);
        Assert.Equal(50, PlayerPrefs.GetInt("Recorde", 0));
    }

    [Fact]
    public void ProximaPerguntaLimpaATela()
    {
        Exemplo.Clicar("jogar");
        Responder(true);
        int respondida = Jogo.ControladorPerguntas;
        Exemplo.Clicar("proxima");
        // An answered question is expected to be marked as used.
        Assert.False(Jogo.PerguntaValida[respondida]);
        Assert.NotEqual(respondida, Jogo.ControladorPerguntas);
        foreach (Text alternativa in new[] { Jogo.AlternativaA, Jogo.AlternativaB, Jogo.AlternativaC, Jogo.AlternativaD })
        {
            Assert.Equal((Color.black, 14), (alternativa.color, alternativa.fontSize));
        }
        Assert.False(Jogo.Confirmar.interactable);
        Assert.False(Jogo.RespostaCerta.activeSelf);
        // The selection line resets to a single space, not to empty.
        Assert.Equal(" ", Jogo.AlternativaSelecionada.text);
    }

    [Fact]
    public void VoltarAoMenuCarregaACenaDeNovo()
    {
        PlayerPrefs.SetInt("Recorde", 3);
        // Each return path starts from a fresh scene. A score of 1 is below the saved 3, so the
        // record shown stays 3.
        foreach (Action<Perguntas> voltar in new Action<Perguntas>[] { jogo => jogo.MenuPrincipalAct(), jogo => jogo.HOME() })
        {
            Exemplo.CarregarCena(0);
            Exemplo.Clicar("jogar");
            Responder(true);
            // Kept aside because Jogo returns the new scene after the reload.
            Perguntas antigo = Jogo;
            voltar(antigo);
            Assert.NotSame(antigo, Jogo);
            Assert.True(Jogo.MenuPrincipal.activeSelf);
            Assert.Equal(0, Jogo.ContadorPontos);
            Assert.Equal("Recorde: 3", Jogo.HudRecord.text);
        }
    }

    [Fact]
    public void RecordeMaiorSalvoFicaComoEsta()
    {
        PlayerPrefs.SetInt("Recorde", 10);
        Exemplo.CarregarCena(0);
        Exemplo.Clicar("jogar");
        Responder(false);
        Assert.Equal(10, PlayerPrefs.GetInt("Recorde", 0));
        // A higher saved record is kept in both the file and Record.
        Assert.Equal(10, Jogo.Record);
    }

    [Fact]
    public void OExemploJogaEAcabaEmSair()
    {
        // "a" on every question: some key is not A, so the run ends on a wrong answer
        StringReader entrada = new StringReader("jogar\nconfirmar\n"
            + string.Concat(Enumerable.Repeat("a\nconfirmar\nproxima\n", 50)) + "menu\nsair\njogar\n");
        // After the wrong answer, the leftover letters and "proxima" lines are ignored until
        // "menu". "sair" is expected to quit.
        Exemplo.Jogar(entrada);
        string tela = saida.ToString();
        Assert.Contains("Pergunta : ", tela);
        Assert.True(tela.IndexOf("Você Selecionou") < tela.IndexOf("Resposta Errada"));
        // The last "jogar" is left unread, which proves the loop stopped at Quit.
        Assert.Equal("jogar\n", entrada.ReadToEnd());
    }
}
